// O papel da Unity na cena 3-SimulacaoLivre: cria o que ela tem com os scripts de src/, chama
// Start como o motor e os handlers como a UI, e mostra o que a pessoa veria depois de cada passo.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Invariant culture lets float.Parse read the arguments with a dot as decimal separator and makes
// Mostrar print dots too.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
SceneManager.LoadScene("3-SimulacaoLivre");
var abertura = new Slider();
var massa = new Slider();
var velocidade = new Slider();
var imagens = new[] { new Sprite(), new Sprite(), new Sprite() };
var bracos = new sliderAberturaBracos { slide = abertura, txt = new Text(), img = new Image(), img1 = imagens[0], img2 = imagens[1], img3 = imagens[2] };
var sliderMassa = new SliderMassa { slide = massa, txt = new Text() };
var sliderVelocidade = new SliderVelocidadeAngularInicial { slide = velocidade, txt = new Text() };
// Both start disabled, as in the tests, so the output shows CarregarAnimacoes and btnView turning
// them on.
var anim = new Animator { enabled = false };
var wf = new Text { enabled = false };
// carregar shares the slider objects and the ωf Text with the other scripts, so the args values
// reach it and the text it writes is the one btnView toggles.
var carregar = new CarregarAnimacao { anim = anim, txt = wf, slideAbertura = abertura, slideMassa = massa, slideVelocidade = velocidade };
var view = new btnView { txt = wf };
var configuracao = new GameObject();
var atividade = new GameObject();
configuracao.SetActive(false);
atividade.SetActive(false);

void Mostrar(string passo)
{
    var p = Camera.main.projectionMatrix;
    // GetBool serves as the filter, listing only the pose parameters set to true.
    var bools = string.Join(" ", new[] { "aberto", "semi", "fechado" }.Where(anim.GetBool));
    // IndexOf gives -1 for a sprite outside imagens, so img0 means none of the three was chosen.
    Console.WriteLine($"{passo}: raio {bracos.txt.text} (img{Array.IndexOf(imagens, bracos.img.sprite) + 1}), massa {sliderMassa.txt.text}, ωi {sliderVelocidade.txt.text}, ωf {wf.text} (exibido {wf.enabled})");
    Console.WriteLine($"  animator {anim.enabled} [{bools}] speed {anim.speed}; configuração {configuracao.activeSelf}, atividade {atividade.activeSelf}");
    Console.WriteLine($"  projeção {p.m00} {p.m11} {p.m22} {p.m23}; cena {SceneManager.GetActiveScene().name}");
}

// Dos scripts da cena, só o Responsivo tem Start.
typeof(Responsivo).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new Responsivo(), null);
// Needs three numeric arguments, abertura, massa and velocidade; fewer throws
// IndexOutOfRangeException.
abertura.value = float.Parse(args[0]);
massa.value = float.Parse(args[1]);
velocidade.value = float.Parse(args[2]);
bracos.SliderBracos();
sliderMassa.sliderMassa();
sliderVelocidade.sliderVelocidade();
Mostrar("Start e sliders");
carregar.CarregarAnimacoes();
Mostrar("Carregar");
// Called twice: the first call shows the disabled ωf text, the second hides it again, as
// BtnViewMostraEDepoisEscondeWf also checks.
view.OcultarExibirWf();
Mostrar("ωf");
view.OcultarExibirWf();
Mostrar("ωf de novo");
new PlayPauseAnimacao { anim = anim }.PlayPause();
Mostrar("Pausa");
new AbrirConfiguracao { painel = configuracao }.ExibirPainel();
new AbrirAtividade { painel = atividade }.ExibirPainel();
Mostrar("Abrir painéis");
new FeccharConfiguracoes { painel = configuracao }.OcultarPainel();
Mostrar("Fechar configuração");

var guia = new AbrirGuiaAluno();
// The loop prints the active scene after each handler, under its class and method name taken from
// the delegate.
Action[] botoes = { guia.GuiaAluno, guia.GuiaProfessor, guia.Simulacao, guia.Atividade, new AbrirSelecaoSimulacoes().AbrirSimulacoes, new AbrirSimulacoes().SimulacaoLivre, new retornar().retornarPrincipal };
foreach (var botao in botoes)
{
    botao();
    Console.WriteLine($"{botao.Method.DeclaringType.Name}.{botao.Method.Name}: cena {SceneManager.GetActiveScene().name}");
}
