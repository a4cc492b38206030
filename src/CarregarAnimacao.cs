/*
 * Reads the opening, mass and speed sliders, sets one of three arm poses on the animator, and
 * computes a final angular speed from I0·w0 = I1·w1 with inertia m·r²/2. The result is shown as
 * text and is also used as the animator's playback speed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class CarregarAnimacao : MonoBehaviour
{
    
    public Text txt;
    public Animator anim;
    public Slider slideAbertura;
    public Slider slideMassa;
    public Slider slideVelocidade;
    public float auxAbertura;
    public float auxMassa;
    public float auxVelocidade;
    public float raio;
    public double inerciaFinal;
    public double inerciaInicial;
    public double velocidadeFinal;

   public void CarregarAnimacoes()
    {
        anim.enabled = true;
       
        auxAbertura = slideAbertura.value;
        auxMassa = slideMassa.value;
        auxVelocidade = slideVelocidade.value;

        // Initial inertia always uses radius 1.648, so mass cancels and the result is (1.648/r)²
        // times the slider speed; a mass of zero gives 0/0, which is NaN.
        inerciaInicial = (auxMassa * (Math.Pow(1.648f, 2))/2);

        // braco aberto
        if (auxAbertura == 0){
            // Exact comparisons need whole slider values 0, 1 or 2; any other value leaves pose
            // and text unchanged.
            anim.SetBool("semi", false);
            anim.SetBool("aberto", true);
            anim.SetBool("fechado", false);
            raio = 1.648f;
            inerciaFinal = (auxMassa * (Math.Pow(raio, 2)) / 2);
            velocidadeFinal = (inerciaInicial / inerciaFinal) * auxVelocidade;
            txt.text = velocidadeFinal.ToString("0.000");
            anim.speed = (float) velocidadeFinal;
        }

        // bracos semi-aberto 
        if (auxAbertura == 1){
            anim.SetBool("semi", true);
            anim.SetBool("aberto", false);
            anim.SetBool("fechado", false);
            raio = 0.824f;
            inerciaFinal = (auxMassa * (Math.Pow(raio, 2)) / 2);
            // Half the radius gives a quarter of the inertia, so a slider speed of 2 yields 8.000.
            velocidadeFinal = (inerciaInicial / inerciaFinal) * auxVelocidade;
            txt.text = velocidadeFinal.ToString("0.000");
            anim.speed = (float) velocidadeFinal;
        }

        // bracos fechado 
        if (auxAbertura == 2){
            anim.SetBool("semi", false);
            anim.SetBool("fechado", true);
            anim.SetBool("aberto", false);
            raio = 0.549f;

            inerciaFinal = (auxMassa * (Math.Pow(raio, 2)) / 2);
            // (1.648/0.549)² is about 9.011, so a slider speed of 1 shows about 9.011.
            velocidadeFinal = (inerciaInicial / inerciaFinal) * auxVelocidade;
            txt.text = velocidadeFinal.ToString("0.000");
            anim.speed = (float) velocidadeFinal;
        }
    }

 
}
