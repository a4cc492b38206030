/*
 * Drives the src scripts' UI handlers against the Unity stubs and checks what each one leaves
 * visible: active scene, panel state, label text, chosen sprite, animator state and camera
 * projection. Each test wires fresh objects through public fields, while SceneManager and
 * Camera.main are static and shared between tests.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class TestesScripts
{
    static string Cena()
    {
        return SceneManager.GetActiveScene().name;
    }

    [Fact]
    public void BotoesCarregamSuasCenas()
    {
        var menu = new AbrirGuiaAluno();
        menu.GuiaAluno();
        // Each assert reads the scene right after its call, since each load overwrites the single
        // scene name the stub keeps.
        Assert.Equal("4-GuiaAluno", Cena());
        menu.GuiaProfessor();
        Assert.Equal("5-GuiaProfessor", Cena());
        menu.Atividade();
        Assert.Equal("6-Atividade", Cena());
        menu.Simulacao();
        Assert.Equal("2-selecionarSimulacao", Cena());
        new retornar().retornarPrincipal();
        Assert.Equal("1-cena1", Cena());
        new AbrirSelecaoSimulacoes().AbrirSimulacoes();
        Assert.Equal("2-selecionarSimulacao", Cena());
        new AbrirSimulacoes().SimulacaoLivre();
        Assert.Equal("3-SimulacaoLivre", Cena());
    }

    [Fact]
    public void PaineisAbremEFecham()
    {
        var configuracao = new GameObject();
        var atividade = new GameObject();
        configuracao.SetActive(false);
        atividade.SetActive(false);
        new AbrirConfiguracao { painel = configuracao }.ExibirPainel();
        new AbrirAtividade { painel = atividade }.ExibirPainel();
        Assert.True(configuracao.activeSelf);
        Assert.True(atividade.activeSelf);
        new FeccharConfiguracoes { painel = configuracao }.OcultarPainel();
        Assert.False(configuracao.activeSelf);
    }

    [Fact]
    public void SlidersMostramMassaEVelocidade()
    {
        var massa = new SliderMassa { slide = new Slider { value = 2.5f }, txt = new Text() };
        var velocidade = new SliderVelocidadeAngularInicial { slide = new Slider { value = 1.5f }, txt = new Text() };
        massa.sliderMassa();
        velocidade.sliderVelocidade();
        Assert.Equal("2.5", massa.txt.text);
        // These pin the formats: 2.5 stays "2.5" while 1.5 becomes "1.500".
        Assert.Equal("1.500", velocidade.txt.text);
    }

    [Theory]
    [InlineData(0, "1.648")]
    [InlineData(1, "0.824")]
    [InlineData(2, "0.549")]
    public void AberturaMostraImagemERaio(int abertura, string raio)
    {
        var imagens = new[] { new Sprite(), new Sprite(), new Sprite() };
        var bracos = new sliderAberturaBracos { txt = new Text(), img = new Image(), slide = new Slider { value = abertura } };
        (bracos.img1, bracos.img2, bracos.img3) = (imagens[0], imagens[1], imagens[2]);
        bracos.SliderBracos();
        Assert.Same(imagens[abertura], bracos.img.sprite);
        Assert.Equal(raio, bracos.txt.text);
    }

    [Theory]
    [InlineData(0, "aberto", "2.000")]
    [InlineData(1, "semi", "8.000")]
    [InlineData(2, "fechado", "18.022")]
    public void CarregarDaVelocidadeAngularFinal(int abertura, string pose, string velocidadeFinal)
    {
        var carregar = new CarregarAnimacao { txt = new Text(), anim = new Animator { enabled = false }, slideMassa = new Slider { value = 3 } };
        carregar.slideAbertura = new Slider { value = abertura };
        carregar.slideVelocidade = new Slider { value = 2 };
        carregar.CarregarAnimacoes();
        Assert.True(carregar.anim.enabled);
        foreach (var nome in new[] { "aberto", "semi", "fechado" })
            Assert.Equal(nome == pose, carregar.anim.GetBool(nome));
        Assert.Equal(velocidadeFinal, carregar.txt.text);
        // Animator speed must match the displayed ωf to three decimal places.
        Assert.Equal(double.Parse(velocidadeFinal), carregar.anim.speed, 3);
    }

    [Fact]
    public void PlayPauseParaAAnimacao()
    {
        var anim = new Animator();
        new PlayPauseAnimacao { anim = anim }.PlayPause();
        // Starting from the default speed 1, one call must leave the animation at speed 0.
        Assert.Equal(0, anim.speed);
    }

    [Fact]
    public void BtnViewMostraEDepoisEscondeWf()
    {
        var view = new btnView { txt = new Text { enabled = false } };
        view.OcultarExibirWf();
        Assert.True(view.txt.enabled);
        view.OcultarExibirWf();
        Assert.False(view.txt.enabled);
    }

    [Fact]
    public void ResponsivoAjustaACameraAoIniciar()
    {
        typeof(Responsivo).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new Responsivo(), null);
        var projecao = Camera.main.projectionMatrix;
        // Since m00 = 2/(right − left) and m11 = 2/(top − bottom), these expect a box 17.5 wide
        // and 10 high; m22 expects the camera's own clip planes, 0.3 and 1000 in the stub.
        Assert.Equal(1 / 8.75, projecao.m00, 5);
        Assert.Equal(1 / 5.0, projecao.m11, 5);
        Assert.Equal(-2 / (Camera.main.farClipPlane - Camera.main.nearClipPlane), projecao.m22, 5);
    }
}
