/*
 * Shows the arm sprite and radius text for slider values 0, 1 and 2, matching the radii that
 * CarregarAnimacao uses.
 */
using UnityEngine;
using UnityEngine.UI;
public class sliderAberturaBracos : MonoBehaviour
{
    public Text txt;
    public Image img;
    public Sprite img1;
    public Sprite img2;
    public Sprite img3;
    public Slider slide;
    public float aux;

   
    public void SliderBracos(){
        aux = slide.value;
        // Position and scale are reset on every call, whatever the slider value is.
        img.transform.localPosition = new Vector3(-298f, -48f, 1f);
        img.transform.localScale = new Vector3(0.8606464f, 0.8606464f, 0.8606464f);

        if (aux == 0){
            img.sprite = img1;
            txt.text = "1.648";
        }

        if (aux == 1){
            img.sprite = img2;
            txt.text = "0.824";
        }

        if (aux == 2){
            img.sprite = img3;
            txt.text = "0.549";
        }
    }
}
