/*
 * Covers launch, the language prompt, the tutorial and the space-key reset, each in a fresh temp
 * folder. Persistence is checked by saving through controlador's save methods and then starting a
 * second Host on the same folder. After a relaunch, values are read again through the static
 * instance fields, not through references taken before it.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using Xunit;

/// <summary>Launch, language prompt, tutorial and reset (jobs 1, 2, 3, 20) and the saves behind them.</summary>
public class LaunchTests
{
    [Fact]
    public void NewPlayerStartsWithTheLanguagePromptAndTimeFrozen()
    {
        // A new folder holds no save, so this is a first launch: the prompt is up, time is stopped
        // and numerodeidioma is still 0.
        Game.Launch(Game.NewFolder());

        Assert.True(controlador.instance.imagenelegiridioma.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal(0, controlador.instance.numerodeidioma);
    }

    [Fact]
    public void SavedProgressLoadsOnTheNextLaunchWithOneExtraLifeLess()
    {
        string folder = Game.NewFolder();
        Host host = Game.Player(folder);
        // On top of Player, this gives nummon and the record 1 each, from one pickup and one
        // left-wall point, and turns both sound toggles off.
        host.Play("pick moneda", "touch paredizq", "click sonido botonmusicafuncion", "click sonido botonefectos");
        controlador juego = controlador.instance;
        juego.vidasextras = 3;
        juego.guardarvidas();
        juego.totalgemas = 7;
        juego.guardargemas();
        juego.totalhuevos = 5;
        juego.guardarnumerodehuevos();
        edificios.instancia.nivcas = 2;
        juego.cambiarcastillo();
        juego.acumuladogem1 = 4;
        juego.guardaracumuladogem1();
        juego.booldra3 = 1;
        juego.guardarbooldra3();
        dragon.instancia.numerodedragon = 3;
        juego.guardarseldra();

        // Start's printed lines are joined into one string so the launch-time dragon trigger can
        // be searched for.
        string launch = string.Join("\n", new Host(folder).Start());

        // juego still holds the reference taken before the relaunch.
        juego = controlador.instance;
        Assert.Equal(1, juego.nummon);
        Assert.Equal(1, juego.puntuacionmaxima);
        Assert.Equal("1", juego.record.text);
        // Saved 3, loaded 2: one extra life is taken off at launch.
        Assert.Equal(2, juego.vidasextras);
        Assert.Equal(7, juego.totalgemas);
        Assert.Equal(5, juego.totalhuevos);
        Assert.Equal(2, edificios.instancia.nivcas);
        Assert.Equal(4, juego.acumuladogem1);
        Assert.Equal(1, juego.booldra3);
        Assert.Equal(3, dragon.instancia.numerodedragon);
        Assert.Contains("trigger dragon cambiara3", launch);
        // English is language 1, as the language-button test shows; tuto2 stays 2 from the
        // finished tutorial and the prompt stays hidden.
        Assert.Equal(1, juego.numerodeidioma);
        Assert.Equal(2, juego.tuto2);
        Assert.Equal(0, juego.mus);
        Assert.Equal(0, juego.efe);
        Assert.False(juego.imagenelegiridioma.activeSelf);
    }

    [Fact]
    public void ExtraLivesNeverDropBelowOneAtLaunch()
    {
        string folder = Game.NewFolder();
        Game.Player(folder);
        controlador.instance.vidasextras = 0;
        controlador.instance.guardarvidas();

        // Relaunching with 0 saved still gives 1, so the launch keeps at least one extra life.
        Game.Launch(folder);

        Assert.Equal(1, controlador.instance.vidasextras);
    }

    [Fact]
    public void ASaveNamingAForeignTypeIsRefused()
    {
        string folder = Game.NewFolder();
        // The save file holds a serialized List<int> instead of the game's own data, and Launch
        // must let the SerializationException escape.
        using (FileStream archivo = File.Create(Path.Combine(folder, "datos.dat ")))
        {
            new BinaryFormatter().Serialize(archivo, new System.Collections.Generic.List<int> { 5 });
        }

        Assert.Throws<SerializationException>(() => Game.Launch(folder));
    }

    [Fact]
    public void ChoosingALanguageAtThePromptStartsTheTutorialInIt()
    {
        Host host = Game.Launch(Game.NewFolder());

        host.Play("click controlador botoneligetuidioma");
        Assert.True(pausa.instancia.botidiesp.activeSelf);
        Assert.False(pausa.instancia.botonregresarmain1.activeSelf);

        // Choosing Spanish reloads the scene, which opens on the first tutorial screen in Spanish
        // with time running.
        Assert.Contains("scene reloaded", host.Play("click pausa español"));
        Assert.Equal(2, controlador.instance.numerodeidioma);
        Assert.True(controlador.instance.tuto1.activeSelf);
        Assert.Equal("Toca la pantalla para batir las alas y volar.", controlador.instance.tutotext1.text);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void TheTutorialStepsThroughNineScreensThenClearsTheRecordAndReloads()
    {
        Host host = Game.Launch(Game.NewFolder());
        host.Play("click controlador botoneligetuidioma", "click pausa english", "touch paredizq");
        // The nine screens in order. After the click on step paso, screen paso-1 is hidden and
        // screen paso is shown; for example, step 1 hides tuto1 and shows tuto2ga.
        GameObject[] pantallas = { controlador.instance.tuto1, controlador.instance.tuto2ga, controlador.instance.tuto3, controlador.instance.tuto4, controlador.instance.tuto5, controlador.instance.tuto6, controlador.instance.tuto7, controlador.instance.tuto8, controlador.instance.tuto9 };

        for (int paso = 1; paso < 9; paso++)
        {
            host.Play("click controlador aflechatuto");
            Assert.False(pantallas[paso - 1].activeSelf);
            Assert.True(pantallas[paso].activeSelf);
        }
        // Before the ninth click the record still holds the paredizq point. That click reloads
        // with tuto2 at 2, the record cleared to 0 and the arrow hidden, and bouncing appears one
        // frame later.
        Assert.Equal(1, controlador.instance.puntuacionmaxima);
        Assert.Contains("scene reloaded", host.Play("click controlador aflechatuto"));

        Assert.Equal(2, controlador.instance.tuto2);
        Assert.Equal(0, controlador.instance.puntuacionmaxima);
        Assert.False(controlador.instance.flechatuto.activeSelf);
        host.Play("frames 1");
        Assert.True(controlador.instance.bouncing.activeSelf);
    }

    [Fact]
    public void TheSpaceKeyWipesProgressAndStartsOverWithThePrompt()
    {
        Host host = Game.Player();
        host.Play("pick moneda", "touch paredizq");
        edificios.instancia.nivcas = 3;
        controlador.instance.cambiarcastillo();

        // Space reloads into a first-launch state, with nivcas back to 1 and nummon, language and
        // record back to 0.
        Assert.Contains("scene reloaded", host.Play("key space"));

        Assert.True(controlador.instance.imagenelegiridioma.activeSelf);
        Assert.Equal(0, controlador.instance.nummon);
        Assert.Equal(0, controlador.instance.numerodeidioma);
        Assert.Equal(1, edificios.instancia.nivcas);
        Assert.Equal(0, controlador.instance.puntuacionmaxima);
    }
}
