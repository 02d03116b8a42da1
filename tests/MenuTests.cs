/*
 * Tests the pause menu and the screens it leads to, each starting from Game.Player, so English is
 * chosen and the tutorial is done. Input goes through the host as "click <object> <button>".
 * Results are read from the static instances of controlador, pausa, edificios and mundos and from
 * printed lines such as "scene reloaded". Tests that check saving create their own folder and call
 * Game.Launch on it again.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>The pause menu and what it leads to (jobs 2, 12 to 19).</summary>
public class MenuTests
{
    [Fact]
    public void PauseFreezesTimeShowsTheResourceClockAndContinueResumes()
    {
        Host host = Game.Player();
        // The pause clock label is built from tiempo; the test pins the text that 125 must
        // produce.
        controlador.instance.tiempo = 125;

        host.Play("click pausa pausado");
        Assert.Equal(0f, Time.timeScale);
        Assert.True(pausa.instancia.panelpausa.activeSelf);
        Assert.Equal("27 m", pausa.instancia.cronorecursos.text);
        Assert.Equal("Continue", pausa.instancia.continuartext.text);

        host.Play("click pausa continuar");
        Assert.Equal(1f, Time.timeScale);
        Assert.False(pausa.instancia.panelpausa.activeSelf);
        // Restarting from a fresh pause reloads the scene and leaves time running, even though
        // pausing had set it to 0.
        host.Play("click pausa pausado");
        Assert.Contains("scene reloaded", host.Play("click pausa reiniciar"));
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void ThePauseArrowsBrowseBuildingsAndDragons()
    {
        Host host = Game.Player();
        host.Play("click pausa pausado");
        // The menu opens on castillo1 and dragon2 at price 100. Right moves to hospital1, down
        // moves to dragon3 at 200, and two ups from there reach dragon1, which hides
        // filtroventadragon.
        Assert.True(edificios.instancia.castillo1.activeSelf);
        Assert.True(pausa.instancia.dragon2.activeSelf);
        Assert.Equal("100", pausa.instancia.preciodragontext.text);

        host.Play("click pausa flechaderecha");
        Assert.True(edificios.instancia.hospital1.activeSelf);
        Assert.False(edificios.instancia.castillo1.activeSelf);
        host.Play("click pausa flechaabajo");
        Assert.True(pausa.instancia.dragon3.activeSelf);
        Assert.False(pausa.instancia.dragon2.activeSelf);
        Assert.Equal("200", pausa.instancia.preciodragontext.text);
        host.Play("click pausa flechaarriba", "click pausa flechaarriba");
        Assert.True(pausa.instancia.dragon1.activeSelf);
        Assert.False(pausa.instancia.filtroventadragon.activeSelf);
    }

    [Fact]
    public void ADragonIsBoughtWithCoinsThenChosenAndSaved()
    {
        string folder = Game.NewFolder();
        Host host = Game.Player(folder);
        // 99 is one short of dragon2's price of 100, so nothing is bought and tiendamon1 opens
        // instead.
        controlador.instance.nummon = 99;
        host.Play("click pausa pausado", "click pausa botonfiltrodragon");
        Assert.Equal(0, controlador.instance.booldra2);
        Assert.True(pausa.instancia.tiendamon1.activeSelf);

        // With 150 the purchase goes through, and 150 - 100 leaves 50. numerodedragon stays 1
        // because buying does not select the dragon.
        controlador.instance.nummon = 150;
        host.Play("click pausa pausado", "click pausa flechaarriba", "click pausa botonfiltrodragon");
        Assert.Equal(1, controlador.instance.booldra2);
        Assert.Equal(50, controlador.instance.nummon);
        Assert.Equal(1, dragon.instancia.numerodedragon);

        // Pressing the button on an owned dragon selects it and fires cambiara2; the relaunch
        // shows that ownership, selection and balance were saved.
        Assert.Contains("trigger dragon cambiara2", host.Play("click pausa botonfiltrodragon"));
        Assert.Equal(2, dragon.instancia.numerodedragon);
        Game.Launch(folder);
        Assert.Equal(2, dragon.instancia.numerodedragon);
        Assert.Equal(1, controlador.instance.booldra2);
        Assert.Equal(50, controlador.instance.nummon);
    }

    [Fact]
    public void ADragonBehindALowShopLevelSendsToThatShopsUpgrade()
    {
        Host host = Game.Player();
        controlador.instance.nummon = 5000;
        host.Play("click pausa pausado");
        for (int i = 0; i < 4; i++) host.Play("click pausa flechaabajo");
        Assert.True(pausa.instancia.dragon6.activeSelf);

        // Four downs from dragon2 reach dragon6. Coins are ample but the shop level is too low, so
        // nothing is spent. Instead the game moves to level 25, shows cielo5 and opens the
        // building panel on "Sky shop" with dragon6 pictured.
        host.Play("click pausa botonfiltrodragon");

        Assert.Equal(0, controlador.instance.booldra6);
        Assert.Equal(5000, controlador.instance.nummon);
        Assert.Equal(25, dragon.instancia.niveldragon);
        Assert.Equal(25, edificios.instancia.nivdra);
        Assert.True(mundos.instancia.cielo5.activeSelf);
        Assert.True(edificios.instancia.fondoopcedi.activeSelf);
        Assert.Equal("Sky shop", edificios.instancia.nombreedificiotext.text);
        Assert.True(edificios.instancia.imagendragon6.activeSelf);
    }

    [Fact]
    public void GemPacksBuyCoinsAndEggsAndTooFewGemsOpenTheGemPage()
    {
        string folder = Game.NewFolder();
        Host host = Game.Player(folder);
        controlador.instance.totalgemas = 125;
        // opcionmnonedas1 and opcionhuevos5 together cost exactly the 125 gems, leaving 0 gems and
        // nummon at 1200.
        host.Play("click pausa pausado", "click pausa tiendapausa", "click pausa opciontiendamonedas");

        host.Play("click pausa opcionmnonedas1", "click pausa opcionhuevos5");
        Assert.Equal(1200, controlador.instance.nummon);
        Assert.Equal(5, controlador.instance.totalhuevos);
        Assert.Equal(0, controlador.instance.totalgemas);

        // With no gems left, opcionmnonedas5 changes nothing and opens tiendagemas1; the relaunch
        // confirms the spend was saved.
        host.Play("click pausa opcionmnonedas5");
        Assert.Equal(1200, controlador.instance.nummon);
        Assert.True(pausa.instancia.tiendagemas1.activeSelf);
        Game.Launch(folder);
        Assert.Equal(1200, controlador.instance.nummon);
        Assert.Equal(0, controlador.instance.totalgemas);
    }

    [Fact]
    public void OnlyOneLifePackPerGameUntilGameOver()
    {
        Host host = Game.Player();
        controlador.instance.totalgemas = 100;
        // The first pack adds one life and drops compra to 0, which shows the one-purchase
        // message.
        host.Play("click pausa pausado", "click pausa opciontiendavidas", "click pausa opcionvidas5");
        Assert.Equal(2, controlador.instance.vidasextras);
        Assert.Equal(0, controlador.instance.compra);
        Assert.Equal("You can only make one purchase per game", pausa.instancia.solopuedeshacerunacompra.text);

        // A second purchase in the same game adds no life and spends nothing, since 100 - 75 = 25
        // went on the first. It opens tiendagemas1 instead.
        host.Play("click pausa opcionvidas5");
        Assert.Equal(2, controlador.instance.vidasextras);
        Assert.Equal(75, controlador.instance.totalgemas);
        Assert.True(pausa.instancia.tiendagemas1.activeSelf);

        controlador.instance.vidasextras = 1;
        // Dying with one life ends the game, and game over sets compra back to 1.
        host.Play("click pausa continuar", "touch morir");
        Assert.True(controlador.instance.gameover);
        Assert.Equal(1, controlador.instance.compra);
        // The tap reloads the scene, so lives are read after it; the next pack then adds exactly
        // one and uses up the purchase again.
        host.Play("tap", "click pausa pausado");
        int lives = controlador.instance.vidasextras;
        host.Play("click pausa opcionvidas5");
        Assert.Equal(lives + 1, controlador.instance.vidasextras);
        Assert.Equal(0, controlador.instance.compra);
    }

    [Fact]
    public void OpeningAnEggSpendsItForARewardWithItsAnimation()
    {
        Host host = Game.Player();
        host.Play("click pausa pausado");
        int coins = controlador.instance.nummon, lives = controlador.instance.vidasextras, gems = controlador.instance.totalgemas;

        List<string> printed = host.Play("click pausa abrirhuevos");

        Assert.Contains("trigger animhuevos abrir", printed);
        Assert.True(controlador.instance.boolhue);
        pausa menu = pausa.instancia;
        int eggs = controlador.instance.totalhuevos;
        // Either reward outcome passes. One is the egg image with totalhuevos at 4 or 7. The other
        // is totalhuevos at 2 with more coins, lives or gems, or nummedallas at 1.
        bool egg = menu.imagenhuevos.activeSelf && (eggs == 4 || eggs == 7);
        bool other = eggs == 2 && (controlador.instance.nummon > coins || controlador.instance.vidasextras > lives || controlador.instance.totalgemas > gems || controlador.instance.nummedallas == 1);
        Assert.True(egg || other);
        // After 200 frames the game is left paused, with the continue button showing.
        host.Play("frames 200");
        Assert.Equal(0f, Time.timeScale);
        Assert.True(menu.botoncontinuar.activeSelf);
    }

    [Fact]
    public void WithNoEggsTheOutOfEggsViewLeadsToTheEggShop()
    {
        Host host = Game.Player();
        controlador.instance.totalhuevos = 0;
        host.Play("click pausa pausado");

        // With no eggs, no opening animation fires. The aux button appears with the buy-eggs hint,
        // and clicking it opens tiendahue1.
        List<string> printed = host.Play("click pausa abrirhuevos");
        Assert.DoesNotContain("trigger animhuevos abrir", printed);
        Assert.True(pausa.instancia.botontiendahuevosaux.activeSelf);
        Assert.Equal("Buy eggs in the shop", controlador.instance.tiendaaux.text);

        host.Play("click pausa atiendahuevosaux");
        Assert.True(pausa.instancia.tiendahue1.activeSelf);
        Assert.False(pausa.instancia.botontiendahuevosaux.activeSelf);
    }

    [Fact]
    public void TheProfileShowsLevelsRecordPlayerLevelAndMedals()
    {
        Host host = Game.Player();
        // One point per wall makes the record 2; nivcas, nivhue and the medal count are set
        // directly before the profile opens.
        host.Play("touch paredizq", "touch paredder");
        edificios.instancia.nivcas = 3;
        edificios.instancia.nivhue = 2;
        controlador.instance.nummedallas = 2;
        controlador.instance.guardarmedallas();

        host.Play("click pausa pausado", "click pausa menuperfil");

        pausa menu = pausa.instancia;
        Assert.Equal("2", menu.huevostext.text);
        Assert.Equal("2", menu.recordtext.text);
        Assert.Equal("3", menu.niveltext.text);
        Assert.Equal("Level", menu.nivel.text);
        // With nummedallas at 2, medallacobre and medallaplata show but medallaoro does not.
        Assert.True(menu.medallacobre.activeSelf);
        Assert.True(menu.medallaplata.activeSelf);
        Assert.False(menu.medallaoro.activeSelf);
    }

    [Fact]
    public void MusicAndEffectsTogglesAreSaved()
    {
        string folder = Game.NewFolder();
        Host host = Game.Player(folder);
        host.Play("click pausa pausado", "click pausa sonidofuncion");
        Assert.True(pausa.instancia.botonmusica.activeSelf);
        Assert.Equal("Music", pausa.instancia.musicatext.text);

        // Turning music off stops musica. Turning effects off still plays the boton sound for that
        // click, but later clicks no longer play it.
        Assert.Contains("sound stopped musica", host.Play("click sonido botonmusicafuncion"));
        Assert.Contains("sound boton", host.Play("click sonido botonefectos"));
        Assert.DoesNotContain("sound boton", host.Play("click pausa sonidofuncion"));
        Game.Launch(folder);
        Assert.Equal(0, controlador.instance.mus);
        Assert.Equal(0, controlador.instance.efe);
    }

    [Fact]
    public void MoreSettingsShowTheAdsCodeCreditsAndOpenEachLink()
    {
        Host host = Game.Player();
        host.Play("click pausa pausado", "click pausa botonmasajustes");
        // codigoads reads "1" here; each link button prints "open" followed by the matching string
        // held on controlador.
        Assert.Equal("1", pausa.instancia.codigoads.text);
        Assert.True(pausa.instancia.botonpolpri.activeSelf);
        Assert.Equal("Privacy policy", pausa.instancia.politicadeprivacidad.text);

        host.Play("click pausa creditos");
        Assert.True(pausa.instancia.textocreditos.activeSelf);
        Assert.Contains("open " + controlador.instance.terycon, host.Play("click pausa terycon"));
        Assert.Contains("open " + controlador.instance.polpri, host.Play("click pausa polpri"));
        Assert.Contains("open " + controlador.instance.face, host.Play("click pausa facebook"));
    }

    [Fact]
    public void PlayGamesSignsInSilentlyThenByButtonAndShowsWhatWasReported()
    {
        Host host = Game.Launch(Game.NewFolder());
        Assert.False(Social.localUser.authenticated);
        host.Play("click controlador botoneligetuidioma", "click pausa english");
        for (int step = 0; step < 9; step++) host.Play("click controlador aflechatuto");
        host.Play("frames 61", "touch paredizq");

        // The first ranking click only signs in and shows no leaderboard; the second shows it with
        // the score of 1 from paredizq.
        Assert.DoesNotContain(host.Play("click controlador botonrankin"), l => l.StartsWith("Play Games leaderboard"));
        Assert.True(Social.localUser.authenticated);
        Assert.Contains("Play Games leaderboard LEADERBOARD_ID: LEADERBOARD_ID 1", host.Play("click controlador botonrankin"));
        Assert.Contains("Play Games achievements: ", host.Play("click controlador botonmedall"));
        Assert.Contains("Play Games sign-in: signed in", host.Play("click controlador botongoogle"));
    }

    [Fact]
    public void LabelsAreWrittenInTheChosenLanguage()
    {
        Host host = Game.Player();
        // A new pause follows each language change so labels are read after being rewritten; deu
        // gives Weiter and numerodeidioma 3.
        host.Play("click pausa pausado", "click pausa botonmenuidiomas", "click pausa español", "click pausa pausado");
        Assert.Equal("Continuar", pausa.instancia.continuartext.text);

        host.Play("click pausa botonmenuidiomas", "click pausa deu", "click pausa pausado");
        Assert.Equal("Weiter", pausa.instancia.continuartext.text);
        Assert.Equal(3, controlador.instance.numerodeidioma);

        // nombreedificios(3, 26) and (3, 3) write the same label and (1, 13) writes Hospital;
        // after (0, 2) and (1, 99) the label still reads Hospital.
        textos.instancia.nombreedificios(3, 26);
        string gemMine = edificios.instancia.nombreedificiotext.text;
        textos.instancia.nombreedificios(3, 3);
        Assert.Equal(gemMine, edificios.instancia.nombreedificiotext.text);
        textos.instancia.nombreedificios(1, 13);
        Assert.Equal("Hospital", edificios.instancia.nombreedificiotext.text);
        textos.instancia.nombreedificios(0, 2);
        textos.instancia.nombreedificios(1, 99);
        Assert.Equal("Hospital", edificios.instancia.nombreedificiotext.text);
    }

    [Fact]
    public void EachOfThe21LanguageButtonsChoosesItsOwnLanguage()
    {
        // The buttons in menu order. The i-th sets numerodeidioma to i + 1 (deu, at index 2, gives
        // 3), and each must give masajustes a label no earlier button gave.
        string[] buttons = { "english", "español", "deu", "chisim", "jap", "fra", "cor", "ita", "ned", "rus", "por", "chitra", "per", "vie", "ara", "nor", "tur", "ind", "mel", "suo", "hin" };
        Host host = Game.Player();
        List<string> labels = new List<string>();

        for (int i = 0; i < buttons.Length; i++)
        {
            host.Play("click pausa pausado", "click pausa botonmenuidiomas", "click pausa " + buttons[i], "click pausa pausado");
            Assert.Equal(i + 1, controlador.instance.numerodeidioma);
            Assert.DoesNotContain(pausa.instancia.masajustes.text, labels);
            labels.Add(pausa.instancia.masajustes.text);
        }
    }

    [Fact]
    public void EveryLabelHasATranslationForEachLanguage()
    {
        // Every private static field on textos must be a string array, or the cast fails. Each
        // must hold 21 entries, none of them blank or only whitespace.
        foreach (System.Reflection.FieldInfo field in typeof(textos).GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static))
        {
            string[] translations = (string[])field.GetValue(null);
            Assert.Equal(21, translations.Length);
            Assert.DoesNotContain(translations, t => t.Trim().Length == 0);
        }
    }
}
