/*
 * Copies the slider's current value into aux and shows it in the text field with default float
 * formatting.
 */
using UnityEngine;
using UnityEngine.UI;
public class SliderMassa : MonoBehaviour
{
    public Slider slide;
    public float aux;
    public Text txt;
    public void sliderMassa(){
        aux = slide.value;
        txt.text = aux.ToString();   
    }

}
