/*
 * Tests flight, scoring, spikes, lives, pickups and portals in a game started by Game.Player,
 * driven by taps, frame counts and touches or picks on named objects. Results come from the static
 * instances and printed lines, and saving is checked by relaunching on the same folder. Clones
 * scans PlayerLoop.Objects by name, and Walls reads the muros walls in a fixed order. Area and
 * ShownAreas together check that a level's single area is the one active mundos field.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>Flying, scoring, spikes, lives, pickups and worlds (jobs 4 to 9).</summary>
public class PlayTests
{
    [Fact]
    public void ATapFlapsTheChosenDragonAndResetsTheCountdown()
    {
        Host host = Game.Player();
        // With dragon 2 chosen, a tap fires flap2, resets tiempoaux to 6 and keeps the countdown
        // hidden.
        dragon.instancia.numerodedragon = 2;
        host.Play("frames 60");

        Assert.Contains("trigger dragon flap2", host.Play("tap"));
        Assert.Equal(6f, controlador.instance.tiempoaux);
        Assert.False(controlador.instance.tiempoauxobj.activeSelf);
    }

    [Fact]
    public void TheCountdownShowsItsLastFourSecondsAndCostsALifeAtZero()
    {
        Host host = Game.Player();
        controlador.instance.vidasextras = 2;
        // 150 frames after a tap the countdown shows "3". Another 220 frames run it out, which
        // costs one life (2 to 1) and grants immunity instead of ending the game.
        host.Play("tap", "frames 150");

        Assert.True(controlador.instance.tiempoauxobj.activeSelf);
        Assert.Equal("3", controlador.instance.tiempoauxtext.text);

        host.Play("frames 220");
        Assert.Equal(1, controlador.instance.vidasextras);
        Assert.True(controlador.instance.inmunidad);
        Assert.False(controlador.instance.gameover);
    }

    [Fact]
    public void WallPointsScoreAndANewRecordIsSavedAndReported()
    {
        string folder = Game.NewFolder();
        Host host = Game.Player(folder);
        // 49 plus the right-wall point makes 50, which is reported as the leaderboard score and
        // unlocks ACHIEVEMENT_50_ID but not the 100 achievement.
        controlador.instance.score = 49;

        string printed = string.Join("\n", host.Play("touch paredder"));

        Assert.Equal("[50]", controlador.instance.scoretext.text);
        Assert.Equal(50, controlador.instance.puntuacionmaxima);
        Assert.Contains("Play Games score LEADERBOARD_ID 50", printed);
        Assert.Contains("Play Games achievement ACHIEVEMENT_50_ID 100%", printed);
        Assert.DoesNotContain("ACHIEVEMENT_100_ID", printed);
        Game.Launch(folder);
        Assert.Equal(50, controlador.instance.puntuacionmaxima);
    }

    [Fact]
    public void APointFromTheVerticalWallAboveTheRecordBecomesTheRecord()
    {
        string folder = Game.NewFolder();
        Host host = Game.Player(folder);
        for (int i = 0; i < 10; i++) host.Play("touch paredizq");

        // Ten left-wall points plus one from paredvertical make 11; dying ends the game, and the
        // relaunch shows 11 was kept as the record.
        host.Play("touch paredvertical", "touch morir");

        Assert.True(controlador.instance.gameover);
        Assert.Equal(11, controlador.instance.puntuacionmaxima);
        Game.Launch(folder);
        Assert.Equal(11, controlador.instance.puntuacionmaxima);
    }

    [Fact]
    public void WallAndBorderTouchesRerollTheSpikes()
    {
        Host host = Game.Player();
        puntas spikes = puntas.instancia;

        // A left-wall touch puts obje1 to obje4 at x 3.2 or 4.3; a right-wall touch puts them at
        // -3.2 or -4.2.
        host.Play("touch paredizq");
        foreach (GameObject spike in new[] { spikes.obje1, spikes.obje2, spikes.obje3, spikes.obje4 })
        {
            Assert.Contains(spike.transform.position.x, new[] { 3.2f, 4.3f });
        }
        host.Play("touch paredder");
        foreach (GameObject spike in new[] { spikes.obje1, spikes.obje2, spikes.obje3, spikes.obje4 })
        {
            Assert.Contains(spike.transform.position.x, new[] { -3.2f, -4.2f });
        }
        // The border scores nothing, so the label stays [2] from the two walls; it moves obje7 and
        // obje9 to one of two heights each.
        host.Play("touch bordeizq");
        Assert.Equal("[2]", controlador.instance.scoretext.text);
        Assert.Contains(spikes.obje7.transform.position.y, new[] { 4.4f, 5.4f });
        Assert.Contains(spikes.obje9.transform.position.y, new[] { -4.4f, -5.4f });
    }

    [Fact]
    public void SideSpikesFollowTheLevel()
    {
        Host host = Game.Player();
        host.Play("touch portal4", "touch paredizq");

        Assert.Equal(13, dragon.instancia.niveldragon);
        Assert.False(puntas.instancia.obje5.activeSelf);
        Assert.False(puntas.instancia.obje6.activeSelf);

        // portal2 from level 13 leads to level 1, as the route test also shows, and there obje5
        // appears at the same x values as obje1 to obje4.
        host.Play("touch portal2", "touch paredizq");
        Assert.True(puntas.instancia.obje5.activeSelf);
        Assert.Contains(puntas.instancia.obje5.transform.position.x, new[] { 3.2f, 4.3f });
    }

    [Fact]
    public void AnExtraLifeWithImmunityThenGameOverAndATapReloads()
    {
        Host host = Game.Player();
        controlador.instance.vidasextras = 2;

        // The first death costs a life and starts immunity. A hit 60 frames later is ignored, but
        // one 91 frames after the first is fatal.
        host.Play("touch morir");
        Assert.Equal(1, controlador.instance.vidasextras);
        host.Play("frames 60", "touch morir");
        Assert.False(controlador.instance.gameover);

        host.Play("frames 31", "touch morir");
        Assert.True(controlador.instance.gameover);
        Assert.True(controlador.instance.jugarotravez.activeSelf);
        Assert.Equal("Play again", controlador.instance.jugarotraveztext.text);
        host.Play("frames 1");
        Assert.True(dragon.instancia.muerto1.activeSelf);
        Assert.Contains("scene reloaded", host.Play("tap"));
        Assert.False(controlador.instance.gameover);
    }

    [Fact]
    public void SpikesDoNotKillDuringTheTutorial()
    {
        Host host = Game.Launch(Game.NewFolder());
        // Before the tutorial is finished, neither spikes nor 600 frames end the game.
        host.Play("click controlador botoneligetuidioma", "click pausa english", "touch morir", "frames 600");

        Assert.False(controlador.instance.gameover);
    }

    [Fact]
    public void EachPickupIsCountedSavedAndRemoved()
    {
        string folder = Game.NewFolder();
        Host host = Game.Player(folder);
        controlador juego = controlador.instance;
        juego.score = 50;
        host.Play("frames 1");
        juego.acumuladomon1 = 1;
        juego.generarlamoneda1();
        juego.acumuladohue = 1;
        juego.generarelhuevo();

        // generarelhuevo leaves one huevo(Clone), and picking it must remove it, as the printed
        // count 1 -> 0 shows.
        List<string> printed = host.Play("pick moneda", "pick moneda2", "pick gemas", "pick vida", "pick huevo");

        Assert.Equal(2, juego.nummon);
        Assert.Equal("2", juego.numerodemonedas.text);
        Assert.Equal(1, juego.totalgemas);
        Assert.Equal(2, juego.vidasextras);
        Assert.Equal(4, juego.totalhuevos);
        Assert.Contains("clones huevo(Clone): 1 -> 0", printed);
        // After the relaunch, lives drop from 2 to 1 as in the launch tests, while coins, gems and
        // eggs load unchanged.
        Game.Launch(folder);
        Assert.Equal(2, controlador.instance.nummon);
        Assert.Equal(1, controlador.instance.totalgemas);
        Assert.Equal(1, controlador.instance.vidasextras);
        Assert.Equal(4, controlador.instance.totalhuevos);
    }

    [Fact]
    public void CoinsComeOneAtATime()
    {
        Host host = Game.Player();
        host.Play("frames 10");
        // After 10 frames exactly one coin clone exists, and after each pickup a new one keeps the
        // count at exactly one.
        Assert.Single(Clones("moneda(Clone)"));

        host.Play("pick moneda", "frames 1");
        Assert.Single(Clones("moneda(Clone)"));
        host.Play("pick moneda", "frames 10");
        Assert.Single(Clones("moneda(Clone)"));
        Assert.Equal(2, controlador.instance.nummon);
    }

    static List<GameObject> Clones(string name)
    {
        List<GameObject> clones = new List<GameObject>();
        // Matches on the exact name, so "(Clone)" must be part of the argument.
        foreach (GameObject gameObject in PlayerLoop.Objects)
        {
            if (gameObject.name == name) clones.Add(gameObject);
        }
        return clones;
    }

    [Fact]
    public void PortalsMoveBetweenAreasWithTheirWallsAndPlatforms()
    {
        Host host = Game.Player();
        mundos areas = mundos.instancia;
        muros walls = muros.instancia;

        // portal1 leaves casa for tierra1 and shows plataformacastillo along with the first wall
        // pattern; portal3 brings back casa with a different pattern.
        host.Play("touch portal1");
        Assert.False(areas.casa.activeSelf);
        Assert.True(areas.tierra1.activeSelf);
        Assert.True(areas.plataformacastillo.activeSelf);
        Assert.Equal(new[] { true, false, true, false, true, true, true, false }, Walls(walls));

        host.Play("touch portal3");
        Assert.True(areas.casa.activeSelf);
        Assert.False(areas.tierra1.activeSelf);
        Assert.False(areas.plataformacastillo.activeSelf);
        Assert.Equal(new[] { true, false, false, true, false, true, true, true }, Walls(walls));
    }

    /// <summary>Walls over the openings 0, 1, 2, 3, 4, 1m, 2m, 3m.</summary>
    static bool[] Walls(muros walls)
    {
        return new[] { walls.muro0.activeSelf, walls.muro1.activeSelf, walls.muro2.activeSelf, walls.muro3.activeSelf, walls.muro4.activeSelf, walls.muro1m.activeSelf, walls.muro2m.activeSelf, walls.muro3m.activeSelf };
    }

    [Fact]
    public void EveryRouteShowsOnlyTheAreaOfItsLevel()
    {
        Host host = Game.Player();
        // Each touch starts from the level the one before left, so both arrays must stay aligned
        // and in order. For example, portal4 from 1 gives 13, then portal0 gives 12.
        string[] route = { "portal4", "portal0", "portal3", "portal1", "portal3m", "portal1m", "portal2m", "portal2", "portal1", "portal1", "portal2m", "portal2m", "portal2m", "portal4", "portal2", "portal0", "portal0", "portal0", "portal3m", "portal1m", "portal3", "portal3" };
        int[] levels = { 13, 12, 32, 12, 31, 12, 13, 1, 2, 21, 22, 23, 24, 26, 24, 23, 22, 21, 5, 21, 2, 1 };

        for (int i = 0; i < route.Length; i++)
        {
            host.Play("touch " + route[i]);
            Assert.Equal(levels[i], dragon.instancia.niveldragon);
            // A one-element array means exactly one area is active, and it is this level's own.
            Assert.Equal(new[] { Area(levels[i]) }, ShownAreas());
        }
    }

    static string Area(int level)
    {
        // 1 is casa, 2 to 13 give tierra1 to tierra12, up to 26 gives cielo (21 gives cielo1), and
        // anything higher gives infierno (32 gives infierno2).
        if (level == 1) return "casa";
        if (level <= 13) return "tierra" + (level - 1);
        if (level <= 26) return "cielo" + (level - 20);
        return "infierno" + (level - 30);
    }

    static List<string> ShownAreas()
    {
        List<string> shown = new List<string>();
        foreach (System.Reflection.FieldInfo field in typeof(mundos).GetFields())
        {
            // Any public GameObject field on mundos not starting with "plataforma" counts as an
            // area.
            if (field.FieldType == typeof(GameObject) && !field.Name.StartsWith("plataforma") && ((GameObject)field.GetValue(mundos.instancia)).activeSelf) shown.Add(field.Name);
        }
        return shown;
    }
}
