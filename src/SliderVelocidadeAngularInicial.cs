/*
 * Stores the slider's value in aux and shows it rounded to three decimals, so 1.23456 displays as
 * 1.235.
 */
using UnityEngine;
using UnityEngine.UI;
public class SliderVelocidadeAngularInicial : MonoBehaviour
{
    public Slider slide;
    public float aux;
    public Text txt;
    
    public void sliderVelocidade(){
        aux = slide.value;
        txt.text = aux.ToString("0.000");   
    }
}
