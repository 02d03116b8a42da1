/*
 * Drives the game through Host.Play commands (touches, clicks, frames) and checks building levels,
 * coins, panels and Time.timeScale on the edificios and controlador singletons. Fields are set
 * directly between Play calls to reach states quickly. Tests given a save folder relaunch with
 * Game.Launch on it and check that the state comes back.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>Buildings, upgrades and production (jobs 10 and 11).</summary>
public class BuildingTests
{
    [Fact]
    public void TouchingTheCastleOffersItsUpgradeAndPayingRaisesItsLevel()
    {
        string folder = Game.NewFolder();
        Host host = Game.Player(folder);
        host.Play("touch portal1", "touch trigercastillo");
        Assert.True(edificios.instancia.botonmejoras.activeSelf);

        host.Play("click edificios botonmejora");
        // Opening the panel pauses play: PlayerLoop.Frame scales each frame's deltaTime by
        // timeScale, so 0 stops time until the panel closes.
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal("500", edificios.instancia.premejtext.text);
        Assert.Equal("2", edificios.instancia.niveledificiotext.text);
        Assert.Equal("Castle", edificios.instancia.nombreedificiotext.text);
        Assert.Equal("Raises the maximum level of your other buildings.", edificios.instancia.disopro.text);

        // With 600 coins and a shown price of 500, paying leaves 600 - 500 = 100.
        controlador.instance.nummon = 600;
        host.Play("click edificios botonmejoraedificios");
        Assert.Equal(2, edificios.instancia.nivcas);
        Assert.Equal(100, controlador.instance.nummon);
        Assert.False(edificios.instancia.fondoopcedi.activeSelf);
        Assert.True(edificios.instancia.castillo2.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Game.Launch(folder);
        Assert.Equal(2, edificios.instancia.nivcas);
        Assert.Equal(100, controlador.instance.nummon);
    }

    [Fact]
    public void TooFewCoinsOpensTheCoinShopAndLeavesTheLevel()
    {
        Host host = Game.Player();
        host.Play("touch portal1", "touch trigercastillo", "click edificios botonmejora");
        controlador.instance.nummon = 499;

        // 499 is one coin short of 500, so nothing is paid and the coin shop opens, still paused.
        host.Play("click edificios botonmejoraedificios");

        Assert.Equal(1, edificios.instancia.nivcas);
        Assert.Equal(499, controlador.instance.nummon);
        Assert.True(pausa.instancia.tiendamon1.activeSelf);
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void TheCastleCapsTheOtherBuildings()
    {
        Host host = Game.Player();
        host.Play("touch portal2", "touch trigergemas");
        edificios.instancia.nivgem1 = 2;
        controlador.instance.nummon = 600;
        host.Play("click edificios botonmejora");

        // A level 1 castle caps the gem building, which stays at level 2.
        host.Play("click edificios botonmejoraedificios");
        Assert.Equal(2, edificios.instancia.nivgem1);
        Assert.Equal(2, edificios.instancia.nivdra);
        Assert.Equal(2, dragon.instancia.niveldragon);
        Assert.True(mundos.instancia.tierra1.activeSelf);
        Assert.Equal("500", edificios.instancia.premejtext.text);

        host.Play("click edificios botonregresar", "touch portal3", "touch portal2", "touch trigergemas");
        // A level 2 castle lifts the cap, so the same upgrade now reaches level 3.
        edificios.instancia.nivcas = 2;
        host.Play("click edificios botonmejora", "click edificios botonmejoraedificios");
        Assert.Equal(3, edificios.instancia.nivgem1);
        Assert.Equal(0, controlador.instance.nummon);

        // At castle level 5 with the building already at 5, the upgrade is refused: the 1000 coins
        // stay and the panel closes.
        edificios.instancia.nivcas = 5;
        edificios.instancia.nivgem1 = 5;
        controlador.instance.nummon = 1000;
        host.Play("click edificios botonmejora", "click edificios botonmejoraedificios");
        Assert.Equal(5, edificios.instancia.nivgem1);
        Assert.Equal(1000, controlador.instance.nummon);
        Assert.False(edificios.instancia.fondoopcedi.activeSelf);
    }

    [Fact]
    public void ClosingThePanelPutsTheBuildingBack()
    {
        Host host = Game.Player();
        host.Play("touch portal1", "touch trigercastillo", "click edificios botonmejora");
        Assert.True(edificios.instancia.castillo2.activeSelf);
        Assert.False(mundos.instancia.plataformacastillo.activeSelf);

        // Closing the panel and leaving the trigger restore the first castle at y 2.2, its
        // platform and a running clock.
        host.Play("click edificios botonregresar", "leave trigercastillo");

        Assert.True(edificios.instancia.castillo1.activeSelf);
        Assert.False(edificios.instancia.castillo2.activeSelf);
        Assert.Equal(2.2f, edificios.instancia.castillo1.transform.position.y);
        Assert.True(mundos.instancia.plataformacastillo.activeSelf);
        Assert.False(edificios.instancia.botonmejoras.activeSelf);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void EveryHalfHourOfPlayEachBuildingAddsToItsPileAndAVisitSpawnsIt()
    {
        string folder = Game.NewFolder();
        Host host = Game.Player(folder);
        controlador juego = controlador.instance;
        juego.niveldelgemas = 3;
        juego.niveldeledimon2 = 2;
        // 1799.99 s is just under the half hour of 1800 s, so one frame crosses it and the clock
        // restarts near 0.
        juego.tiempo = 1799.99f;

        // Piles follow the levels set above: gem level 3 adds 3 and the second coin building at
        // level 2 adds 20.
        host.Play("frames 1");
        Assert.Equal(3, juego.acumuladogem1);
        Assert.Equal(1, juego.acumuladogem2);
        Assert.Equal(20, juego.acumuladomon2);
        Assert.Equal(10, juego.acumuladomon1);
        Assert.Equal(1, juego.acumuladohue);
        Assert.Equal(1, juego.acumuladohos1);
        Assert.Equal(0f, juego.tiempo, 0.1f);
        // Sixty more frames stay far below the next half hour, so no pile grows.
        host.Play("frames 60");
        Assert.Equal(3, juego.acumuladogem1);

        // The visit clones the gem prefab up to the piled 3 (Instantiate adds "(Clone)" to the
        // name) and empties the pile.
        List<string> printed = host.Play("touch portal2");
        Assert.Contains("clones gemas(Clone): 0 -> 3", printed);
        Assert.Equal(0, juego.acumuladogem1);
        // The emptied pile, the uncollected coin pile and the restarted clock must survive a
        // relaunch.
        Game.Launch(folder);
        Assert.Equal(0, controlador.instance.acumuladogem1);
        Assert.Equal(20, controlador.instance.acumuladomon2);
        Assert.True(controlador.instance.tiempo < 1);
    }
}
