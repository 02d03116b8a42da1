/*
 * Runs the pause screen and the menus reached from it. pausado freezes Time.timeScale and lays out
 * the pause widgets, and continuar undoes that layout and sets the time scale back to 1. Two
 * carousels live here: botondra steps through 25 dragon GameObjects and botonedi through 11
 * building platform views, and each arrow handler's chain of if blocks is ordered so that one
 * press moves exactly one step and wraps at the ends. A dragon button selects an owned dragon,
 * buys a locked one through pagodragon at the price the carousel last set, or, when a shop level
 * gate is shut, closes the menu and puts the player in a world section. The remaining handlers
 * trade coins, gems, lives and eggs kept on controlador objects (varcon and controlador.instance),
 * save after each change, and roll random egg rewards. The submenu handlers only hide the pause
 * widgets and show their own, so they expect pausado to have run first.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// MonoBehaviour that holds all pause and menu handlers. Nearly every method is a public void with
/// no parameters, so a Unity UI button can call it. The class keeps little state of its own: two
/// carousel counters, the current dragon price and a sale flag. Everything else it reads or writes
/// lives on varcon, varedi, vardra and the static instances of other classes.
/// </summary>
public class pausa : MonoBehaviour
{
    /// <summary>
    /// Scene references. Because they are public, Unity serializes them and they can be assigned in
    /// the Inspector. The handlers below switch them with SetActive, so an unassigned one throws as
    /// soon as a handler that uses it runs.
    /// </summary>
    public GameObject botoncontinuar;
    public GameObject panelpausa;
    public GameObject botonreiniciar;
    public GameObject fondotiendapausa;
    public GameObject botontiendapausa1;
    public GameObject botontiendapausa2;
    public GameObject botontiendapausa3;
    public GameObject botontiendapausa4;
    public GameObject botonabrirhuevos;
    public GameObject botonperfil;
    public GameObject tiendagemas1;
    public GameObject tiendagemas2;
    public GameObject tiendagemas3;
    public GameObject tiendagemas4;
    public GameObject tiendagemas5;
    public GameObject tiendagemas6;
    public GameObject tiendamon1;
    public GameObject tiendamon2;
    public GameObject tiendamon3;
    public GameObject tiendamon4;
    public GameObject tiendavid1;
    public GameObject tiendavid2;
    public GameObject tiendavid3;
    public GameObject tiendavid4;
    public GameObject tiendahue1;
    public GameObject tiendahue2;
    public GameObject tiendahue3;
    public GameObject tiendahue4;
    public GameObject opciongemas;
    public GameObject opcionhuevos;
    public GameObject opcionmonedas;
    public GameObject opcionvidas;
    public GameObject fondoaux;
    public GameObject botonsonido;
    public GameObject botonmusica;
    public GameObject botonefectos;
    public GameObject botonnotificaciones;
    public GameObject botonregresarmain1;
    /// <summary>
    /// Dragon previews for the carousel. flechaabajo and flechaarriba switch on the next dragon and
    /// switch off the current one, so exactly one stays visible only if exactly one, dragon1, is
    /// active when stepping starts. The fields are declared out of order (dragon3 before dragon2),
    /// but each handler refers to them by name, so the order doesn't matter.
    /// </summary>
    public GameObject dragon1;
    public GameObject dragon3;
    public GameObject dragon2;
    public GameObject dragon4;
    public GameObject dragon5;
    public GameObject dragon6;
    public GameObject dragon7;
    public GameObject dragon8;
    public GameObject dragon9;
    public GameObject dragon10;
    public GameObject dragon11;
    public GameObject dragon12;
    public GameObject dragon13;
    public GameObject dragon14;
    public GameObject dragon15;
    public GameObject dragon16;
    public GameObject dragon17;
    public GameObject dragon18;
    public GameObject dragon19;
    public GameObject dragon20;
    public GameObject dragon21;
    public GameObject dragon22;
    public GameObject dragon23;
    public GameObject dragon24;
    public GameObject dragon25;
    /// <summary>
    /// Overlay shown while the dragon on display isn't owned, meaning its booldra flag is 0. The
    /// arrows switch it on together with the price label, pagodragon switches it off after a sale,
    /// and every menu page that covers the world switches it off.
    /// </summary>
    public GameObject filtroventadragon;
    public Text preciodragontext;
    /// <summary>
    /// Links to the other components. vardra receives numerodedragon and niveldragon, varedi
    /// receives nivdra and supplies the building levels for the profile, and varcon holds the
    /// currencies, the ownership flags, the settings switches and the language number read
    /// throughout this class.
    /// </summary>
    public dragon vardra;
    public edificios varedi;
    public controlador varcon;
    /// <summary>
    /// Dragon carousel position. A value from 2 to 25 means that dragon is on display. Both 1 (the
    /// start value) and 26 (stored after a wrap) mean dragon1 is on display. Each arrow handler
    /// turns 26 back into 1 before doing anything else.
    /// </summary>
    public int botondra = 1;
    /// <summary>
    /// Building carousel position, kept one ahead of the platform on display. 2 means the castle
    /// (position 1) is showing and 12 means the tiendainfierno platform (position 11) is showing.
    /// With the start value 1, the first flechaderecha call, which pausado makes, shows the castle.
    /// </summary>
    public int botonedi = 1;

    /// <summary>
    /// Price that pagodragon charges. The arrow handlers set it only when they land on a dragon
    /// that isn't owned, so a purchase costs whatever the last such step set. The start value 20000
    /// holds until an arrow first lands on a locked dragon.
    /// </summary>
    public int preciodragon = 20000;

    public int numerodedragonp = 1;

    /// <summary>
    /// Static handle to the live pausa. Awake sets it and OnDestroy clears it, and other classes
    /// can reach this menu through pausa.instancia.
    /// </summary>
    public static pausa instancia;

    /// <summary>
    /// Profile page widgets. Only menuperfil shows them, and pausado hides them again.
    /// </summary>
    public GameObject fondoperfil;
    public GameObject textonivel;
    public Text vida1text;
    public Text vida2text;
    public Text gemas1text;
    public Text gemas2text;
    public Text monedas1text;
    public Text monedas2text;
    public Text huevostext;
    public Text tiendatierra;
    public Text tiendainfierno;
    public Text tiendacielo;
    public Text recordtext;
    public Text niveltext;
    /// <summary>
    /// Player level that menuperfil derives from the eleven building levels and shows in niveltext.
    /// </summary>
    public int nivelplayer;

    /// <summary>
    /// Medal images on the profile page. menuperfil turns on as many as varcon.nummedallas allows,
    /// and pausado turns all three off.
    /// </summary>
    public GameObject medallacobre;
    public GameObject medallaplata;
    public GameObject medallaoro;

    /// <summary>
    /// Last egg roll made by abrirhuevos, a value from 1 to 3469.
    /// </summary>
    public int randomhuevos;

    /// <summary>
    /// Amount shown for the last egg reward. A medal roll leaves it unchanged and hides its display
    /// instead.
    /// </summary>
    public int gananciahuevo;
    public Text textogananciahuevo;
    public GameObject imagenmoneda;
    public GameObject imagengemas;
    public GameObject imagenvidas;
    public GameObject imagenhuevos;
    /// <summary>
    /// Container for the amount label on the egg reward screen. Every non-medal band shows it, and
    /// the medal band hides it.
    /// </summary>
    public GameObject gananciahuevogame;

    public GameObject botonpolpri;
    public GameObject botonterycon;
    public GameObject botoncreditos;
    public GameObject textocreditos;

    /// <summary>
    /// Entry button for the language page and the 21 language choices. pausado shows the entry
    /// button and hides the choices, and botonmenuidiomas does the reverse.
    /// </summary>
    public GameObject botonidiomas;
    public GameObject botidiing;
    public GameObject botidiesp;
    public GameObject botidideu;
    public GameObject botidichisim;
    public GameObject botidijap;
    public GameObject botidifra;
    public GameObject botidicor;
    public GameObject botidiita;
    public GameObject botidined;
    public GameObject botidirus;
    public GameObject botidipor;
    public GameObject botidichitra;
    public GameObject botidiper;
    public GameObject botidivie;
    public GameObject botidiara;
    public GameObject botidinor;
    public GameObject botiditur;
    public GameObject botidiind;
    public GameObject botidimel;
    public GameObject botidisuo;
    public GameObject botidihin;
    /// <summary>
    /// Labels that the textos singleton fills for the current language. Each setter receives
    /// varcon.numerodeidioma.
    /// </summary>
    public Text puntuacionmaxima;
    public Text textoabrirhuevos;
    public Text miperfil;
    public Text idiomas;
    public Text continuartext;
    public Text sonidotext;
    public Text masajustes;
    public Text reiniciartext;
    public Text tienda;
    public Text nivel;
    public Text record;
    public Text notificacionestext;
    public Text musicatext;
    public Text efectostext;
    public Text terminosycondiciones;
    public Text politicadeprivacidad;
    public Text creditostext;
    public Text monedastiendatext;
    public Text gemastiendatext;
    public Text botiquinestiendatext;
    public Text huevostiendatext;
    /// <summary>
    /// Arrows that step the dragon carousel. pausado shows them, and every submenu page and
    /// continuar hide them.
    /// </summary>
    public GameObject flechaarribagame;
    public GameObject flechaabajogame;

    /// <summary>
    /// Resource bar that tiendapausa shows with the shop. pausado hides it on the main pause page.
    /// </summary>
    public GameObject recurso;

    /// <summary>
    /// Handshake between pagodragon and its callers. pagodragon sets it to true only on a
    /// successful charge. Each botondra handler reads it immediately afterwards, records ownership
    /// and resets it to false. If it were left true, the next call whose payment fails would still
    /// mark a dragon as owned.
    /// </summary>
    public bool boolventa;

    public GameObject botontiendanormal;
    public GameObject botonmasajustesnormal;

    /// <summary>
    /// Medal images on the egg reward screen, separate from the three used on the profile page. The
    /// medal band of abrirhuevos shows exactly one of them, and every other band hides all three.
    /// </summary>
    public GameObject medallaplata2;
    public GameObject medallaoro2;
    public GameObject medallacobre2;

    public Text solopuedeshacerunacompra;

    /// <summary>
    /// Buttons on the page abrirhuevos shows when the player has no eggs. pausado and
    /// opciontiendahuevos hide them.
    /// </summary>
    public GameObject botontiendahuevosaux;
    public GameObject botonvideoreconpensado;

    /// <summary>
    /// Resource panel with its countdown. It shows only on the main pause page. continuar, the
    /// shop, sound, profile, settings and language pages, and the no-eggs page all hide it.
    /// </summary>
    public GameObject imagenrecursos;

    public Text imagenrecursostext;
    /// <summary>
    /// Countdown label that pausado fills from varcon.tiempo.
    /// </summary>
    public Text cronorecursos;

    /// <summary>
    /// Shows the raw varcon.ads number on the settings page.
    /// </summary>
    public Text codigoads;
    
    /// <summary>
    /// Keeps a single pausa in instancia. The first Awake claims the handle. A later copy takes the
    /// else branch, which compares controlador.instance with this object and, when they differ,
    /// destroys this copy's whole GameObject and logs a warning.
    /// </summary>
    private void Awake()
    {
        if(instancia == null)
        {
            instancia = this; 
        }else if(controlador.instance != this)
        {
            // Destroy removes the whole GameObject, not only this component, so any other
            // components on the duplicate go with it.
            Destroy(gameObject);
            Debug.LogWarning("El controlador ya fue instanciado ");
        }

    }
    /// <summary>
    /// Opens the pause screen. It plays the click, sets the ad object, freezes time, shows the
    /// pause buttons and hides every submenu widget, moves the building platforms and buildings
    /// into their pause layout, steps both carousels once and refreshes the localized labels.
    /// continuar is its inverse.
    /// </summary>
    public void pausado()
    {
        // varcon.efe gates every sound in this class: only the value 1 plays the click, and any
        // other value stays silent.
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        
        // Only ads == 1 shows the ad object, and any other value hides it. continuar hides it
        // again without checking the value.
        if(varcon.ads==1)
        {
            controlador.instance.adsobj.SetActive(true);
        }else{
            controlador.instance.adsobj.SetActive(false);
        }

        // A time scale of 0 stops scaled time, so anything driven by Time.deltaTime or physics
        // halts while the menu is open. continuar, reiniciar and the language handlers (when
        // tutoidi is set) put it back to 1.
        Time.timeScale = 0;
        textos.instancia.imagenrecursostext(varcon.numerodeidioma);
        // Minutes left. With varcon.tiempo at 600 the expression is 30 - 10 = 20 and the label
        // reads "20 m". At 1800 it reads "0 m", and above that it goes negative, since nothing
        // clamps it. The int cast drops any fraction, so 19.5 shows as 19.
        cronorecursos.text=(int)(30-varcon.tiempo/60)+" m";
        imagenrecursos.SetActive(true);
        // The no-eggs buttons and the rewarded video button from abrirhuevos are cleared here, so
        // that page doesn't carry over into a new pause.
        botontiendahuevosaux.SetActive(false);
        botonvideoreconpensado.SetActive(false);
        // Entry buttons for the settings and shop pages. Each of those pages hides both of them
        // when it opens.
        botonmasajustesnormal.SetActive(true);
        botontiendanormal.SetActive(true);
        // The resource bar belongs to the shop page, so it is off on the main pause page.
        recurso.SetActive(false);
        botoncontinuar.SetActive(true);
        panelpausa.SetActive(true);
        botonreiniciar.SetActive(true);
        botontiendapausa1.SetActive(true);
        botontiendapausa2.SetActive(true);
        botontiendapausa3.SetActive(true);
        botontiendapausa4.SetActive(true);
        botonsonido.SetActive(true);
        // The back button that every submenu shows is hidden on the main pause page.
        botonregresarmain1.SetActive(false);
        flechaarribagame.SetActive(true);
        flechaabajogame.SetActive(true);
        // Sound page toggles start hidden. sonidofuncion later shows music and effects, and the
        // notifications button stays hidden.
        botonmusica.SetActive(false);
        botonefectos.SetActive(false);
        botonnotificaciones.SetActive(false);
        fondotiendapausa.SetActive(false);
        fondoaux.SetActive(false);
        // Only the language entry button shows here. The 21 choices stay hidden until
        // botonmenuidiomas.
        botonidiomas.SetActive(true);
        botoncreditos.SetActive(false);
        botonterycon.SetActive(false);
        botonpolpri.SetActive(false);
        // Pause layout: every building platform moves to x 1.44, with y 0 for the castle and vidas
        // platforms and 0.05 for the others. continuar moves them back to x 0 with y 1.7 or -2.5.
        // Only positions change here; which platform is active is decided by flechaderecha a few
        // lines further down.
        mundos.instancia.plataformacastillo.transform.position = new Vector2(1.44f,0f);
        mundos.instancia.plataformagengemas.transform.position = new Vector2(1.44f,0.05f);
        mundos.instancia.plataformavidas.transform.position = new Vector2(1.44f,0f);
        mundos.instancia.plataformamonedas.transform.position = new Vector2(1.44f,0.05f);
        mundos.instancia.plataformahuevos.transform.position = new Vector2(1.44f,0.05f);
        mundos.instancia.plataformatiendatierra.transform.position = new Vector2(1.44f,0.05f);
        mundos.instancia.plataformatiendacielo.transform.position = new Vector2(1.44f,0.05f);
        mundos.instancia.plataformatiendainfierno.transform.position = new Vector2(1.44f,0.05f);
        // Buttons used in normal play are hidden while paused: the upgrade button and pause
        // buttons 1, 2 and 4. continuar shows the three pause buttons again, but not botonmejoras.
        edificios.instancia.botonmejoras.SetActive(false);
        edificios.instancia.botonpausar1.SetActive(false);
        edificios.instancia.botonpausar2.SetActive(false);
        edificios.instancia.botonpausar4.SetActive(false);
        // Each building group first moves into its pause position and then gets its ges call, so
        // every group, including both variants of gems, hospital and coins, runs its ges step once
        // here. The coin group runs its two ges calls before movermonedaspausa, the reverse of the
        // others. flechaderecha then narrows this to one group.
        edificios.instancia.movercastillospausa();
        edificios.instancia.gescastillos();

        edificios.instancia.moverhuevospausa();
        edificios.instancia.geshuevos();

        edificios.instancia.movertiendatierrapausa();
        edificios.instancia.gestiendatierra();

        edificios.instancia.movertiendainfiernopausa();
        edificios.instancia.gestiendainfierno();

        edificios.instancia.movertiendacielopausa();
        edificios.instancia.gestiendacielo();

        edificios.instancia.movergemaspausa();
        edificios.instancia.gesgemas1();
        edificios.instancia.gesgemas2();

        edificios.instancia.moverhospitalpausa();
        edificios.instancia.geshospital1();
        edificios.instancia.geshospital2();

        edificios.instancia.gesmonedas1();
        edificios.instancia.gesmonedas2();
        edificios.instancia.movermonedaspausa();

        // Egg-opening and profile buttons appear on the pause page. continuar and menuperfil hide
        // them.
        botonabrirhuevos.SetActive(true);
        botonperfil.SetActive(true);

        // Both carousels step once on every pause. flechaderecha shows the platform after the last
        // one shown (the castle on the first pause, since botonedi starts at 1), and flechaabajo
        // shows the next dragon, which is dragon2 when botondra is still 1. Each of them also
        // plays the click, so with effects on a single pause plays it three times.
        flechaderecha();
        flechaabajo();

        // Profile widgets and medals are switched off only here, which is why menuperfil can
        // switch medals on without clearing them first.
        fondoperfil.SetActive(false);
        textonivel.SetActive(false);
        medallaoro.SetActive(false);
        medallaplata.SetActive(false);
        medallacobre.SetActive(false);

        // Credits text from the settings page is closed so it doesn't reappear the next time
        // settings opens.
        textocreditos.SetActive(false);

        // Every item row in the four shop categories, and the category buttons themselves, start
        // hidden. tiendapausa and the opciontienda handlers show them.
        tiendahue1.SetActive(false);
        tiendahue2.SetActive(false);
        tiendahue3.SetActive(false);
        tiendahue4.SetActive(false);

        opcionhuevos.SetActive(false);
        opcionmonedas.SetActive(false);
        opcionvidas.SetActive(false);
        opciongemas.SetActive(false);

        tiendamon1.SetActive(false);
        tiendamon2.SetActive(false);
        tiendamon3.SetActive(false);
        tiendamon4.SetActive(false);

        tiendavid1.SetActive(false);
        tiendavid2.SetActive(false);
        tiendavid3.SetActive(false);
        tiendavid4.SetActive(false);

        tiendagemas1.SetActive(false);
        tiendagemas2.SetActive(false);
        tiendagemas3.SetActive(false);
        tiendagemas4.SetActive(false);
        tiendagemas5.SetActive(false);
        tiendagemas6.SetActive(false);

        // All 21 language buttons are hidden. botonmenuidiomas shows them again.
        botidiesp.SetActive(false);
        botidiing.SetActive(false);
        botidideu.SetActive(false);
        botidichisim.SetActive(false);
        botidijap.SetActive(false);
        botidifra.SetActive(false);
        botidicor.SetActive(false);
        botidiita.SetActive(false);
        botidined.SetActive(false);
        botidirus.SetActive(false);
        botidipor.SetActive(false);
        botidichitra.SetActive(false);
        botidiper.SetActive(false);
        botidivie.SetActive(false);
        botidiara.SetActive(false);
        botidinor.SetActive(false);
        botiditur.SetActive(false);
        botidiind.SetActive(false);
        botidimel.SetActive(false);
        botidisuo.SetActive(false);
        botidihin.SetActive(false);

        // Each textos setter receives the current varcon.numerodeidioma as it is at the moment of
        // the pause.
        textos.instancia.puntuacionmaxima(varcon.numerodeidioma);
        textos.instancia.abrirhuevos(varcon.numerodeidioma);
        textos.instancia.tuperfil(varcon.numerodeidioma);
        textos.instancia.idiomas(varcon.numerodeidioma);
        textos.instancia.continuar(varcon.numerodeidioma);
        textos.instancia.sonido(varcon.numerodeidioma);
        textos.instancia.masajustes(varcon.numerodeidioma);
        textos.instancia.reiniciartext(varcon.numerodeidioma);
        textos.instancia.tienda(varcon.numerodeidioma);

    }
    /// <summary>
    /// Leaves the pause screen. It hides the ad object and every pause widget, restores the time
    /// scale to 1, puts the platforms back in their play positions, runs each building group's
    /// normal move and noges calls, and brings back pause buttons 1, 2 and 4. The gated dragon
    /// branches also call it to close the menu before placing the player in a world section.
    /// </summary>
    public void continuar()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
       
        controlador.instance.adsobj.SetActive(false);
        // Back to normal speed. This also undoes the 0.01 that abrirhuevos sets, because the value
        // being replaced isn't checked.
        Time.timeScale = 1;
        imagenrecursos.SetActive(false);
        botoncontinuar.SetActive(false);
        panelpausa.SetActive(false);
        botonreiniciar.SetActive(false);
        botontiendapausa1.SetActive(false);
        botontiendapausa2.SetActive(false);
        botontiendapausa3.SetActive(false);
        botontiendapausa4.SetActive(false);
        botonsonido.SetActive(false);
        botonidiomas.SetActive(false);
        flechaarribagame.SetActive(false);
        flechaabajogame.SetActive(false);
        // Play positions: the castle, huevos and tiendacielo platforms go to (0, 1.7), and the
        // gengemas, vidas, monedas, tiendainfierno and tiendatierra platforms go to (0, -2.5).
        // Their active flags aren't touched, so each platform stays as the last menu page left it.
        mundos.instancia.plataformacastillo.transform.position = new Vector2(0f,1.7f);
        mundos.instancia.plataformagengemas.transform.position = new Vector2(0f,-2.5f);
        mundos.instancia.plataformavidas.transform.position = new Vector2(0f,-2.5f);
        mundos.instancia.plataformamonedas.transform.position = new Vector2(0f,-2.5f);
        mundos.instancia.plataformahuevos.transform.position = new Vector2(0f,1.7f);
        mundos.instancia.plataformatiendacielo.transform.position = new Vector2(0f,1.7f);
        mundos.instancia.plataformatiendainfierno.transform.position = new Vector2(0f,-2.5f);
        mundos.instancia.plataformatiendatierra.transform.position = new Vector2(0f,-2.5f);
        // Every group gets both its normal move and its noges call, in two passes, so no building
        // is left in the ges state that pausado and flechaderecha set.
        edificios.instancia.movercastillosnormal();
        edificios.instancia.movergemasnormal();
        edificios.instancia.moverhospitalnormal();
        edificios.instancia.movermonedasnormal();
        edificios.instancia.moverhuevosnormal();
        edificios.instancia.movertiendacielonormal();
        edificios.instancia.movertiendainfiernonormal();
        edificios.instancia.movertiendatierranormal();
        edificios.instancia.nogeshospital();
        edificios.instancia.nogescastillos();
        edificios.instancia.nogesgemas();
        edificios.instancia.nogesmonedas();
        edificios.instancia.nogeshuevos();
        edificios.instancia.nogestiendacielo();
        edificios.instancia.nogestiendainfierno();
        edificios.instancia.nogestiendatierra();

        // Pause buttons 1, 2 and 4 come back, the same three that pausado hid.
        edificios.instancia.botonpausar1.SetActive(true);
        edificios.instancia.botonpausar2.SetActive(true);
        edificios.instancia.botonpausar4.SetActive(true);
        // Runs after the buildings are reset. The gated dragon branches call it once through this
        // method and again after switching world sections.
        dragon.instancia.gestionplataformas();
        // The sale overlay and the pause-only buttons are hidden last, so a locked dragon's price
        // doesn't stay on screen during play.
        filtroventadragon.SetActive(false);
        botonabrirhuevos.SetActive(false);
        botonperfil.SetActive(false);
    }

    /// <summary>
    /// Restart from the pause menu. The time scale is set back to 1 before handing over to
    /// controlador.instance.reiniciar, so the restarted game doesn't begin with the 0 that pausado
    /// left.
    /// </summary>
    public void reiniciar()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        Time.timeScale = 1;
        controlador.instance.reiniciar();
    }

    /// <summary>
    /// Opens the shop's category page. It shows localized notices, the shop background, the
    /// resource bar, the four category buttons and the back button, hides every item row in every
    /// category, and switches off every building platform together with its noges call. The four
    /// opciontienda handlers call it first and then override it.
    /// </summary>
    public void tiendapausa ()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }

        textos.instancia.concualquiercomprenotext(varcon.numerodeidioma);
        textos.instancia.solopuedeshacerunacompratext(varcon.numerodeidioma);
        // The resource panel and the entry buttons for settings and shop are hidden, because the
        // shop page has its own category buttons.
        imagenrecursos.SetActive(false);
        botonmasajustesnormal.SetActive(false);
        botontiendanormal.SetActive(false);
        // fondotiendapausa is also the background of the language page. pausado hides it.
        fondotiendapausa.SetActive(true);
        recurso.SetActive(true);
        botoncontinuar.SetActive(false);
        panelpausa.SetActive(false);
        botonreiniciar.SetActive(false);
        botontiendapausa1.SetActive(false);
        botontiendapausa2.SetActive(false);
        botontiendapausa3.SetActive(false);
        botontiendapausa4.SetActive(false);
        botonsonido.SetActive(false);
        botonidiomas.SetActive(false);
        tiendagemas1.SetActive(false);
        tiendagemas2.SetActive(false);
        tiendagemas3.SetActive(false);
        tiendagemas4.SetActive(false);
        tiendagemas5.SetActive(false);
        tiendagemas6.SetActive(false);
        // Category buttons show by default here. Each opciontienda handler hides them again after
        // calling this method.
        opciongemas.SetActive(true);
        opcionhuevos.SetActive(true);
        opcionmonedas.SetActive(true);
        opcionvidas.SetActive(true);
        flechaarribagame.SetActive(false);
        flechaabajogame.SetActive(false);
        // The back button shows on every submenu page, and pausado hides it.
        botonregresarmain1.SetActive(true);

        tiendamon1.SetActive(false);
        tiendamon2.SetActive(false);
        tiendamon3.SetActive(false);
        tiendamon4.SetActive(false);
        tiendavid1.SetActive(false);
        tiendavid2.SetActive(false);
        tiendavid3.SetActive(false);
        tiendavid4.SetActive(false);
        tiendahue1.SetActive(false);
        tiendahue2.SetActive(false);
        tiendahue3.SetActive(false);
        tiendahue4.SetActive(false);
        // Each platform is hidden together with its building group's noges call, so nothing from
        // the world shows behind the shop. On the next pause, flechaderecha switches one platform
        // back on.
        mundos.instancia.plataformagengemas.SetActive(false);
        edificios.instancia.nogesgemas();
        mundos.instancia.plataformavidas.SetActive(false);
        edificios.instancia.nogeshospital();
        mundos.instancia.plataformacastillo.SetActive(false);
        edificios.instancia.nogescastillos();
        mundos.instancia.plataformamonedas.SetActive(false);
        edificios.instancia.nogesmonedas();
        mundos.instancia.plataformahuevos.SetActive(false);
        edificios.instancia.nogeshuevos();
        mundos.instancia.plataformatiendatierra.SetActive(false);
        edificios.instancia.nogestiendatierra();
        mundos.instancia.plataformatiendainfierno.SetActive(false);
        edificios.instancia.nogestiendainfierno();
        mundos.instancia.plataformatiendacielo.SetActive(false);
        edificios.instancia.nogestiendacielo();
        // The sale overlay goes too, and with the arrows hidden above, the dragon carousel can't
        // be used from the shop.
        filtroventadragon.SetActive(false);

        textos.instancia.monedastiendatext(varcon.numerodeidioma);
        textos.instancia.huevostiendatext(varcon.numerodeidioma);
        textos.instancia.botiquinestiendatext(varcon.numerodeidioma);
        textos.instancia.gemastiendatext(varcon.numerodeidioma);
    }

    /// <summary>
    /// Gem packs page. It rebuilds the shop page with tiendapausa and then overrides it; in the
    /// reverse order, tiendapausa would hide the rows again. The coin, life and egg pack handlers
    /// come here whenever gems run short.
    /// </summary>
    public void opciontiendagemas()
    {
        tiendapausa();
        tiendagemas1.SetActive(true);
        tiendagemas2.SetActive(true);
        tiendagemas3.SetActive(true);
        tiendagemas4.SetActive(true);
        tiendagemas5.SetActive(true);
        tiendagemas6.SetActive(true);
        opcionhuevos.SetActive(false);
        opcionmonedas.SetActive(false);
        opcionvidas.SetActive(false);
        opciongemas.SetActive(false);
    }

    /// <summary>
    /// Coin packs page, opened directly or from pagodragon when coins are short. Same order rule as
    /// opciontiendagemas: tiendapausa first, then the four rows.
    /// </summary>
    public void opciontiendamonedas()
    {
        tiendapausa();
        tiendamon1.SetActive(true);
        tiendamon2.SetActive(true);
        tiendamon3.SetActive(true);
        tiendamon4.SetActive(true);
        opcionhuevos.SetActive(false);
        opcionmonedas.SetActive(false);
        opcionvidas.SetActive(false);
        opciongemas.SetActive(false);
    }

    /// <summary>
    /// Life packs page: tiendapausa, then the four life rows, with the category buttons hidden.
    /// </summary>
    public void opciontiendavidas()
    {
        tiendapausa();
        tiendavid1.SetActive(true);
        tiendavid2.SetActive(true);
        tiendavid3.SetActive(true);
        tiendavid4.SetActive(true);
        opcionhuevos.SetActive(false);
        opcionmonedas.SetActive(false);
        opcionvidas.SetActive(false);
        opciongemas.SetActive(false);
    }

    /// <summary>
    /// Egg packs page. Besides the rows, it clears fondoaux and the two buttons that abrirhuevos
    /// shows when there are no eggs, because atiendahuevosaux brings the player here from that
    /// page.
    /// </summary>
    public void opciontiendahuevos()
    {
        tiendapausa();
        tiendahue1.SetActive(true);
        tiendahue2.SetActive(true);
        tiendahue3.SetActive(true);
        tiendahue4.SetActive(true);
        opcionhuevos.SetActive(false);
        opcionmonedas.SetActive(false);
        opcionvidas.SetActive(false);
        opciongemas.SetActive(false);
        fondoaux.SetActive(false);
        botonvideoreconpensado.SetActive(false);
        botontiendahuevosaux.SetActive(false);

    }

    /// <summary>
    /// Sound settings page. It hides the pause widgets and every building platform (each with its
    /// noges call) and shows the music and effects buttons and the back button on fondoaux.
    /// </summary>
    public void sonidofuncion()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        
        imagenrecursos.SetActive(false);
        flechaarribagame.SetActive(false);
        flechaabajogame.SetActive(false);
        // fondoaux is the shared background for this page, the settings page and the no-eggs page.
        // pausado and opciontiendahuevos hide it.
        fondoaux.SetActive(true);
        botoncontinuar.SetActive(false);
        panelpausa.SetActive(false);
        botonreiniciar.SetActive(false);
        botontiendapausa1.SetActive(false);
        botontiendapausa2.SetActive(false);
        botontiendapausa3.SetActive(false);
        botontiendapausa4.SetActive(false);
        botonmasajustesnormal.SetActive(false);
        botontiendanormal.SetActive(false);
        // Only music and effects are shown. The notifications button stays hidden, as pausado left
        // it.
        botonmusica.SetActive(true);
        botonefectos.SetActive(true);
       
        botonregresarmain1.SetActive(true);

        botonsonido.SetActive(false);
        mundos.instancia.plataformagengemas.SetActive(false);
        edificios.instancia.nogesgemas();
        mundos.instancia.plataformavidas.SetActive(false);
        edificios.instancia.nogeshospital();
        mundos.instancia.plataformacastillo.SetActive(false);
        edificios.instancia.nogescastillos();
        mundos.instancia.plataformamonedas.SetActive(false);
        edificios.instancia.nogesmonedas();
        mundos.instancia.plataformahuevos.SetActive(false);
        edificios.instancia.nogeshuevos();
        mundos.instancia.plataformatiendatierra.SetActive(false);
        edificios.instancia.nogestiendatierra();
        mundos.instancia.plataformatiendainfierno.SetActive(false);
        edificios.instancia.nogestiendainfierno();
        mundos.instancia.plataformatiendacielo.SetActive(false);
        edificios.instancia.nogestiendacielo();
        filtroventadragon.SetActive(false);

        // Labels for all three toggles are localized, including notifications, whose button isn't
        // shown on this page.
        textos.instancia.musicatext(varcon.numerodeidioma);
        textos.instancia.efectostext(varcon.numerodeidioma);
        textos.instancia.notificacionestext(varcon.numerodeidioma);
    }

    /// <summary>
    /// Steps the dragon carousel forward by one: 1 to 2, up to 24 to 25, and 25 shows dragon1 and
    /// stores 26. The new dragon is switched on and the old one off. If the new dragon's booldra
    /// flag is 0, the overlay appears with its price; if it is 1, the overlay goes away; any other
    /// value leaves the overlay as it was.
    /// </summary>
    public void flechaabajo()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        // 26 marks dragon1 after a wrap. Turning it into 1 first lets the block for 1 at the
        // bottom take the step to dragon2.
        if(botondra == 26)
        {
            botondra=1;
        }
        // Blocks run from 25 down to 1 and each raises botondra by one, so the raised value is
        // never one still to be tested and a press moves exactly one step. With botondra at 5,
        // only the block for 5 matches: it shows dragon6, stores 6, and the tests for 4 down to 1
        // fail. This block wraps: dragon1 has no price check, so the overlay is simply hidden.
        if(botondra == 25)
        {
           dragon1.SetActive(true);
           dragon25.SetActive(false);
           botondra=26;
           filtroventadragon.SetActive(false);
        }
        // Price ladder used by the forward steps: dragon2 100, 3 and 4 200, 5 400, 6 and 7 600, 8
        // and 9 1000, 10 2000, 11 4000, 12 6000, 13 8000, 14 10000, 15 12000, 16 and 17 14000, 18
        // and 19 16000, 20 and 21 18000, 22 and 23 20000, 24 30000, 25 40000. flechaarriba sets
        // the same price for each dragon.
        if(botondra == 24)
        {
           dragon25.SetActive(true);
           dragon24.SetActive(false);
           botondra=25;
           // The price is set only for a locked dragon. For an owned one, preciodragon keeps its
           // previous value, which the owned path never charges.
           if(varcon.booldra25==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  40000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra25 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon24, the 30000 dragon and the second most expensive.
        if(botondra == 23)
        {
           dragon24.SetActive(true);
           dragon23.SetActive(false);
           botondra=24;
           if(varcon.booldra24==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  30000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra24 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon23, the second of the two 20000 dragons.
        if(botondra == 22)
        {
           dragon23.SetActive(true);
           dragon22.SetActive(false);
           botondra=23;
           if(varcon.booldra23==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  20000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra23 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon22, the first of the two dragons at 20000.
        if(botondra == 21)
        {
           dragon22.SetActive(true);
           dragon21.SetActive(false);
           botondra=22;
           if(varcon.booldra22==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  20000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra22 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon21, second of the pair at 18000.
        if(botondra == 20)
        {
           dragon21.SetActive(true);
           dragon20.SetActive(false);
           botondra=21;
           if(varcon.booldra21==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  18000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra21==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
         // Step to dragon20, first of the pair at 18000.
         if(botondra == 19)
        {
           dragon20.SetActive(true);
           dragon19.SetActive(false);
           botondra=20;
           if(varcon.booldra20==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  18000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra20 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon19, second of the pair at 16000.
        if(botondra == 18)
        {
           dragon19.SetActive(true);
           dragon18.SetActive(false);
           botondra=19;
           if(varcon.booldra19==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  16000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra19 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon18, first of the pair at 16000.
        if(botondra == 17)
        {
           dragon18.SetActive(true);
           dragon17.SetActive(false);
           botondra=18;
           if(varcon.booldra18==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  16000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra18 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon17, second of the pair at 14000.
        if(botondra == 16)
        {
           dragon17.SetActive(true);
           dragon16.SetActive(false);
           botondra=17;
           if(varcon.booldra17==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  14000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra17 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon16, first of the pair at 14000.
        if(botondra == 15)
        {
           dragon16.SetActive(true);
           dragon15.SetActive(false);
           botondra=16;
           if(varcon.booldra16==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  14000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra16 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon15 at 12000. From dragon11 up to here, each step adds 2000.
        if(botondra == 14)
        {
           dragon15.SetActive(true);
           dragon14.SetActive(false);
           botondra=15;
           if(varcon.booldra15==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  12000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra15 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon14 at 10000.
        if(botondra == 13)
        {
           dragon14.SetActive(true);
           dragon13.SetActive(false);
           botondra=14;
           if(varcon.booldra14==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  10000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra14 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon13 at 8000.
        if(botondra == 12)
        {
           dragon13.SetActive(true);
           dragon12.SetActive(false);
           botondra=13;
           if(varcon.booldra13==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  8000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra13 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon12 at 6000.
        if(botondra == 11)
        {
           dragon12.SetActive(true);
           dragon11.SetActive(false);
           botondra=12;
           if(varcon.booldra12==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  6000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra12 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon11 at 4000, double the price of dragon10.
        if(botondra == 10)
        {
           dragon11.SetActive(true);
           dragon10.SetActive(false);
           botondra=11;
           if(varcon.booldra11==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  4000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra11 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon10 at 2000.
        if(botondra == 9)
        {
           dragon10.SetActive(true);
           dragon9.SetActive(false);
           botondra=10;
           if(varcon.booldra10==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  2000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra10 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon9, second of the pair at 1000.
        if(botondra == 8)
        {
           dragon9.SetActive(true);
           dragon8.SetActive(false);
           botondra=9;
           if(varcon.booldra9==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  1000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra9 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon8, first of the pair at 1000.
        if(botondra == 7)
        {
           dragon8.SetActive(true);
           dragon7.SetActive(false);
           botondra=8;
           if(varcon.booldra8==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  1000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra8 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon7, second of the pair at 600.
        if(botondra == 6)
        {
           dragon7.SetActive(true);
           dragon6.SetActive(false);
           botondra=7;
           if(varcon.booldra7==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  600;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra7 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon6 at 600, the first dragon whose purchase also depends on a shop level.
        if(botondra == 5)
        {
           dragon6.SetActive(true);
           dragon5.SetActive(false);
           botondra=6;
           if(varcon.booldra6==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  600;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra6 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon5 at 400.
        if(botondra == 4)
        {
           dragon5.SetActive(true);
           dragon4.SetActive(false);
           botondra=5;
           if(varcon.booldra5==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  400;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra5 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon4 at 200.
        if(botondra == 3)
        {
           dragon4.SetActive(true);
           dragon3.SetActive(false);
           botondra=4;
           if(varcon.booldra4==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  200;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra4 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Step to dragon3 at 200.
        if(botondra == 2)
        {
           dragon3.SetActive(true);
           dragon2.SetActive(false);
           botondra=3;
           if(varcon.booldra3==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  200;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra3 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // From the start value 1, or from 26 after the reset above, the first forward press shows
        // dragon2 at 100, the cheapest dragon.
        if(botondra == 1)
        {
           dragon2.SetActive(true);
           dragon1.SetActive(false);
           botondra=2;
           if(varcon.booldra2==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  100;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra2 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
    }

    /// <summary>
    /// Steps the dragon carousel back by one: 3 to 2, up to 25 to 24, 2 back to dragon1 (stored as
    /// 26), and 1 around to dragon25. The overlay and price rules are the same as in flechaabajo,
    /// with the same price for each dragon.
    /// </summary>
    public void flechaarriba()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        // The reset of 26 to 1 comes first, so a press made while dragon1 shows after a forward
        // wrap reaches the block for 1 at the end, which wraps to dragon25.
        if(botondra == 26)
        {
            botondra=1;
        }
        // Here the blocks run upward from 2 to 25 and each lowers botondra by one, so the lowered
        // value has already been tested. The block for 1 sits last, so only a start value of 1 (or
        // the reset 26) reaches it. With botondra at 10, the block for 10 shows dragon9, stores 9,
        // and no later test matches.
        if(botondra == 2)
        {
           dragon1.SetActive(true);
           dragon2.SetActive(false);
           // The step back to dragon1 is stored as 26, matching the forward wrap. The overlay is
           // hidden because dragon1 is never offered for sale here.
           botondra=26;
           filtroventadragon.SetActive(false);
        }
        // Back to dragon2, the 100 dragon.
        if(botondra == 3)
        {
           dragon2.SetActive(true);
           dragon3.SetActive(false);
           botondra=2;
           if(varcon.booldra2==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  100;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra2 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon3 at 200.
        if(botondra == 4)
        {
           dragon3.SetActive(true);
           dragon4.SetActive(false);
           botondra=3;
            if(varcon.booldra3==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  200;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra3 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon4 at 200.
        if(botondra == 5)
        {
           dragon4.SetActive(true);
           dragon5.SetActive(false);
           botondra=4;
           if(varcon.booldra4==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  200;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra4 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon5 at 400.
        if(botondra == 6)
        {
           dragon5.SetActive(true);
           dragon6.SetActive(false);
           botondra=5;
           if(varcon.booldra5==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  400;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra5 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon6 at 600.
        if(botondra == 7)
        {
           dragon6.SetActive(true);
           dragon7.SetActive(false);
           botondra=6;
           if(varcon.booldra6==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  600;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra6 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon7 at 600.
        if(botondra == 8)
        {
           dragon7.SetActive(true);
           dragon8.SetActive(false);
           botondra=7;
           if(varcon.booldra7==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  600;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra7 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon8 at 1000.
        if(botondra == 9)
        {
           dragon8.SetActive(true);
           dragon9.SetActive(false);
           botondra=8;
           if(varcon.booldra8==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  1000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra8 ==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon9 at 1000.
        if(botondra == 10)
        {
           dragon9.SetActive(true);
           dragon10.SetActive(false);
           botondra=9;
           if(varcon.booldra9==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  1000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra9 == 1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon10 at 2000.
        if(botondra == 11)
        {
           dragon10.SetActive(true);
           dragon11.SetActive(false);
           botondra=10;
           if(varcon.booldra10==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  2000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra10==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon11 at 4000.
        if(botondra == 12)
        {
           dragon11.SetActive(true);
           dragon12.SetActive(false);
           botondra=11;
           if(varcon.booldra11==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  4000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra11==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon12 at 6000.
        if(botondra == 13)
        {
           dragon12.SetActive(true);
           dragon13.SetActive(false);
           botondra=12;
           if(varcon.booldra12==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  6000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra12==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon13 at 8000.
        if(botondra == 14)
        {
           dragon13.SetActive(true);
           dragon14.SetActive(false);
           botondra=13;
           if(varcon.booldra13==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  8000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra13==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon14 at 10000.
        if(botondra == 15)
        {
           dragon14.SetActive(true);
           dragon15.SetActive(false);
           botondra=14;
           if(varcon.booldra14==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  10000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra14==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon15 at 12000.
        if(botondra == 16)
        {
           dragon15.SetActive(true);
           dragon16.SetActive(false);
           botondra=15;
           if(varcon.booldra15==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  12000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra15==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon16 at 14000.
        if(botondra == 17)
        {
           dragon16.SetActive(true);
           dragon17.SetActive(false);
           botondra=16;
            if(varcon.booldra16==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  14000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra16==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon17 at 14000.
        if(botondra == 18)
        {
           dragon17.SetActive(true);
           dragon18.SetActive(false);
           botondra=17;
           if(varcon.booldra17==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  14000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra17==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon18 at 16000.
        if(botondra == 19)
        {
           dragon18.SetActive(true);
           dragon19.SetActive(false);
           botondra=18;
           if(varcon.booldra18==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  16000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra18==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
         // Back to dragon19 at 16000.
         if(botondra == 20)
        {
           dragon19.SetActive(true);
           dragon20.SetActive(false);
           botondra=19;
           if(varcon.booldra19==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  16000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra19==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon20 at 18000.
        if(botondra == 21)
        {
           dragon20.SetActive(true);
           dragon21.SetActive(false);
           botondra=20;
           if(varcon.booldra20==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  18000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra20==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon21 at 18000.
        if(botondra == 22)
        {
           dragon21.SetActive(true);
           dragon22.SetActive(false);
           botondra=21;
           if(varcon.booldra21==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  18000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra21==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon22 at 20000.
        if(botondra == 23)
        {
           dragon22.SetActive(true);
           dragon23.SetActive(false);
           botondra=22;
           if(varcon.booldra22==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  20000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra22==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon23 at 20000.
        if(botondra == 24)
        {
           dragon23.SetActive(true);
           dragon24.SetActive(false);
           botondra=23;
           if(varcon.booldra23==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  20000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra23==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // Back to dragon24 at 30000.
        if(botondra == 25)
        {
            dragon24.SetActive(true);
            dragon25.SetActive(false);
            botondra = 24;
            if(varcon.booldra24==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  30000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra24==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
        // From dragon1 the backward step wraps to dragon25, the 40000 dragon, and stores 25.
        // Because this block is last, it can't match a value lowered by the blocks above.
        if(botondra == 1)
        {
            dragon25.SetActive(true);
            dragon1.SetActive(false);
            botondra = 25;
            if(varcon.booldra25==0)
               {
                    filtroventadragon.SetActive(true);

                    preciodragon =  40000;
                    preciodragontext.text = preciodragon.ToString();
               }
               if( varcon.booldra25==1)
               {
                    filtroventadragon.SetActive(false);
               }
        }
    }

    /// <summary>
    /// Charges preciodragon in coins. With enough coins it deducts the price, saves, updates the
    /// coin label, sets boolventa for the caller, plays the upgrade sound and hides the overlay;
    /// for example, 250 coins and a price of 200 leave 50. With too few coins it opens the coin
    /// shop and leaves boolventa untouched, so callers read it right after this call and then reset
    /// it.
    /// </summary>
    public void pagodragon()
    {
        // Equal amounts pass: 200 coins buy a 200 dragon and leave 0.
        if(varcon.nummon>=preciodragon)
        {  
           
            varcon.nummon =varcon.nummon-preciodragon;
            controlador.instance.guardarmonedas();
            Debug.Log("dragon desbloqueado");
            varcon.numerodemonedas.text = varcon.nummon.ToString();
            // Only this branch sets the flag, so a failed charge leaves it at the false that the
            // previous caller stored.
            boolventa = true;
            if(varcon.efe==1){
                sonido.instancia.mejora.Play();
            }
            filtroventadragon.SetActive(false);
        }else{
           // Falling back to the coin page reshapes the screen through tiendapausa, which also
           // hides the sale overlay and the dragon arrows.
           opciontiendamonedas(); 
        } 
    }

    /// <summary>
    /// Selects dragon1 with no ownership or price check, starts dragon's change animation and saves
    /// the selection. The number passed to gestionaranimcambio is the same one written to
    /// numerodedragon, and every selecting branch below keeps the two in step.
    /// </summary>
    public void botondra1()
    {
        vardra.numerodedragon=1;
        dragon.instancia.gestionaranimcambio(1);
       controlador.instance.guardarseldra();
    }
    /// <summary>
    /// Dragons 2 to 5 share one pattern. If the booldra flag is 1, the dragon is selected like
    /// dragon1. Otherwise pagodragon is tried, and on success the flag becomes 1 and is saved. A
    /// purchase doesn't select the dragon, so a second press is needed to use it.
    /// </summary>
    public void botondra2()
    {
       if(varcon.booldra2==1){
        vardra.numerodedragon=2;
        dragon.instancia.gestionaranimcambio(2);
       controlador.instance.guardarseldra();
       }else{
           pagodragon();
           // boolventa is read and cleared right after pagodragon. Clearing it keeps the next
           // failed payment from counting as a sale.
           if(boolventa)
               {
                   varcon.booldra2=1;
                controlador.instance.guardarbooldra2();
                boolventa=false;
               }
       }
    }
    /// <summary>
    /// Dragon3, price 200 when reached through the arrows. Same owned, buy and save steps as
    /// dragon2.
    /// </summary>
    public void botondra3()
    {
        if(varcon.booldra3==1){
        vardra.numerodedragon=3;
        dragon.instancia.gestionaranimcambio(3);
        controlador.instance.guardarseldra();
       }else{
           pagodragon();
           if(boolventa)
               {
                   varcon.booldra3=1;
                   controlador.instance.guardarbooldra3();
                   boolventa=false;
               }
       }
    }
    /// <summary>
    /// Dragon4 at 200, same pattern with its own flag and save call.
    /// </summary>
    public void botondra4()
    {
        if(varcon.booldra4==1){
        vardra.numerodedragon=4;
        dragon.instancia.gestionaranimcambio(4);
        controlador.instance.guardarseldra();
       }else{
           pagodragon();
           if(boolventa)
               {
                   varcon.booldra4=1;
                   controlador.instance.guardarbooldra4();
                   boolventa=false;
               }
       }
    }
    /// <summary>
    /// Dragon5 at 400, the last dragon with no shop level gate.
    /// </summary>
    public void botondra5()
    {
        if(varcon.booldra5==1){
        vardra.numerodedragon=5;
        dragon.instancia.gestionaranimcambio(5);
        controlador.instance.guardarseldra();
       }else{
           pagodragon();
           if(boolventa)
               {
                   varcon.booldra5=1;
                   controlador.instance.guardarbooldra5();
                   boolventa=false;
               }
       }
    }

    /// <summary>
    /// Dragon6 adds a gate: if it isn't owned, it can be bought only while
    /// varcon.niveldeltiendacielo is above 1. With the gate shut, nothing is charged and the last
    /// branch takes the player to the world section tied to that shop instead.
    /// </summary>
    public void botondra6()
    {
        if(varcon.booldra6==1){
        vardra.numerodedragon=6;
        dragon.instancia.gestionaranimcambio(6);
        Debug.Log("toque");
        controlador.instance.guardarseldra();
       }else 
           if(varcon.niveldeltiendacielo>1)
           {
                Debug.Log("toque");
                pagodragon();
                if(boolventa)
                {
                    varcon.booldra6=1;
                    controlador.instance.guardarbooldra6();
                    boolventa=false;
                }
           }else{
            // Gate-shut path: the platform is moved up, continuar closes the menu and restores
            // time, and then nivdra and niveldragon are both set to 25 so the two components
            // agree. Every listed world section is hidden except cielo5, and finally the buildings
            // are reset and botonmejora runs. Dragons 14, 16, 18, 21 and 23 repeat this cielo path
            // step for step.
            dragon.instancia.cambiarposicionplataformaarriba();
            continuar();
            varedi.nivdra=25;
            vardra.niveldragon=25;
            
            // Hides casa, every tierra section, the other cielo sections and every infierno
            // section. cielo5 is switched on afterwards, so it is the only listed section left
            // active.
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra5.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);

            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno1.SetActive(false);
            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);

            mundos.instancia.cielo5.SetActive(true);

            // gestionplataformas runs a second time here (continuar already ran it once), now with
            // cielo5 in place.
            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            // botonmejora is called last, after every building group has had its noges call.
            edificios.instancia.botonmejora();
           }
    }
    /// <summary>
    /// Dragon7 is gated on niveldeltiendatierra above 1. The shut path mirrors dragon6 but moves
    /// the platform down, sets nivdra and niveldragon to 6, and leaves tierra5 as the only listed
    /// section enabled. Dragons 8, 9, 11, 13, 17, 20 and 25 use this tierra path with their own
    /// thresholds.
    /// </summary>
    public void botondra7()
    {
        if(varcon.booldra7==1){
            vardra.numerodedragon=7;
            dragon.instancia.gestionaranimcambio(7);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendatierra>1)
        { 
                pagodragon();
                if(boolventa)
                {
                    varcon.booldra7=1;
                    controlador.instance.guardarbooldra7();
                    boolventa=false;
                }
        }else{
             dragon.instancia.cambiarposicionplataformaabajo();
            continuar();
            varedi.nivdra=6;
            vardra.niveldragon=6;
            
            // tierra5 is skipped in the hide list and switched on after all the others are off.
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);
            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo5.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno1.SetActive(false);
            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);

            mundos.instancia.tierra5.SetActive(true);
            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
    /// <summary>
    /// Same as dragon7: tierra level above 1 to buy, otherwise tierra5 with level 6 and the
    /// platform moved down.
    /// </summary>
    public void botondra8()
    {
        if(varcon.booldra8==1){
            vardra.numerodedragon=8;
            dragon.instancia.gestionaranimcambio(8);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendatierra>1)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra8=1;
                controlador.instance.guardarbooldra8();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaabajo();
            continuar();
            varedi.nivdra=6;
            vardra.niveldragon=6;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);
            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo5.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno1.SetActive(false);
            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);

            mundos.instancia.tierra5.SetActive(true);
            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
    /// <summary>
    /// Same as dragon7 and dragon8: tierra level above 1 to buy, otherwise the tierra5 path.
    /// </summary>
    public void botondra9()
    {
        if(varcon.booldra9==1){
            vardra.numerodedragon=9;
            dragon.instancia.gestionaranimcambio(9);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendatierra>1)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra9=1;
                controlador.instance.guardarbooldra9();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaabajo();
            continuar();

            varedi.nivdra=6;
            vardra.niveldragon=6;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);
            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo5.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno1.SetActive(false);
            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);

            mundos.instancia.tierra5.SetActive(true);
            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
    /// <summary>
    /// Dragon10 is gated on niveldeltiendainfierno above 1. The shut path moves the platform down,
    /// sets both levels to 31 and leaves infierno1 as the only listed section enabled. Dragons 12,
    /// 15, 19, 22 and 24 use this infierno path with thresholds 2, 2, 3, 4 and 4.
    /// </summary>
    public void botondra10()
    {
        if(varcon.booldra10==1){
            vardra.numerodedragon=10;
            dragon.instancia.gestionaranimcambio(10);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendainfierno>1)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra10=1;
                controlador.instance.guardarbooldra10();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaabajo();
            continuar();
            varedi.nivdra=31;
            vardra.niveldragon=31;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra5.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);

            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo5.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);

            // infierno1 is left out of the hide list above and switched on after the rest.
            mundos.instancia.infierno1.SetActive(true);
            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
    /// <summary>
    /// The tierra gate rises to a level above 2. Otherwise this is the same tierra5 path as
    /// dragon7.
    /// </summary>
    public void botondra11()
    {
        if(varcon.booldra11==1){
            vardra.numerodedragon=11;
            dragon.instancia.gestionaranimcambio(11);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendatierra>2)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra11=1;
                controlador.instance.guardarbooldra11();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaabajo();
            continuar();

            varedi.nivdra=6;
            vardra.niveldragon=6;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);
            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo5.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno1.SetActive(false);
            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);

            mundos.instancia.tierra5.SetActive(true);
            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
    /// <summary>
    /// Infierno gate above 2. Otherwise the infierno1 path with level 31.
    /// </summary>
    public void botondra12()
    {
        if(varcon.booldra12==1){
            vardra.numerodedragon=12;
            dragon.instancia.gestionaranimcambio(12);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendainfierno>2)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra12=1;
                controlador.instance.guardarbooldra12();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaabajo();
            continuar();
            varedi.nivdra=31;
            vardra.niveldragon=31;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra5.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);

            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo5.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);

            mundos.instancia.infierno1.SetActive(true);
            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
    /// <summary>
    /// Tierra gate above 2. Otherwise tierra5 with level 6.
    /// </summary>
    public void botondra13()
    {
        if(varcon.booldra13==1){
            vardra.numerodedragon=13;
            dragon.instancia.gestionaranimcambio(13);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendatierra>2)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra13=1;
                controlador.instance.guardarbooldra13();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaabajo();
            continuar();
            varedi.nivdra=6;
            vardra.niveldragon=6;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);
            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo5.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno1.SetActive(false);
            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);

            mundos.instancia.tierra5.SetActive(true);
            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
    /// <summary>
    /// Cielo gate above 2. Otherwise cielo5 with level 25 and the platform moved up.
    /// </summary>
    public void botondra14()
    {
        if(varcon.booldra14==1){
            vardra.numerodedragon=14;
            dragon.instancia.gestionaranimcambio(14);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendacielo>2)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra14=1;
                controlador.instance.guardarbooldra14();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaarriba();
            continuar();
            varedi.nivdra=25;
            vardra.niveldragon=25;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra5.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);

            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno1.SetActive(false);
            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);

            mundos.instancia.cielo5.SetActive(true);

            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
    /// <summary>
    /// Infierno gate above 2, the same threshold as dragon12. Otherwise the infierno1 path.
    /// </summary>
    public void botondra15()
    {
        if(varcon.booldra15==1){
            vardra.numerodedragon=15;
            dragon.instancia.gestionaranimcambio(15);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendainfierno>2)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra15=1;
                controlador.instance.guardarbooldra15();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaabajo();
            continuar();
            varedi.nivdra=31;
            vardra.niveldragon=31;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra5.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);

            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo5.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);

            mundos.instancia.infierno1.SetActive(true);
            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
    /// <summary>
    /// Cielo gate above 3. Otherwise the cielo5 path with level 25.
    /// </summary>
    public void botondra16()
    {
        if(varcon.booldra16==1){
            vardra.numerodedragon=16;
            dragon.instancia.gestionaranimcambio(16);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendacielo>3)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra16=1;
                controlador.instance.guardarbooldra16();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaarriba();
            continuar();
            varedi.nivdra=25;
            vardra.niveldragon=25;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra5.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);

            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno1.SetActive(false);
            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);
            mundos.instancia.cielo5.SetActive(true);

            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
    /// <summary>
    /// Tierra gate above 3. Otherwise the tierra5 path with level 6.
    /// </summary>
    public void botondra17()
    {
        if(varcon.booldra17==1){
            vardra.numerodedragon=17;
            dragon.instancia.gestionaranimcambio(17);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendatierra>3)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra17=1;
                controlador.instance.guardarbooldra17();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaabajo();
            continuar();
            varedi.nivdra=6;
            vardra.niveldragon=6;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);
            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo5.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno1.SetActive(false);
            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);

            mundos.instancia.tierra5.SetActive(true);
            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
    /// <summary>
    /// Cielo gate above 3, the same as dragon16. Otherwise cielo5.
    /// </summary>
    public void botondra18()
    {
        if(varcon.booldra18==1){
            vardra.numerodedragon=18;
            dragon.instancia.gestionaranimcambio(18);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendacielo>3)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra18=1;
                controlador.instance.guardarbooldra18();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaarriba();
            continuar();
            varedi.nivdra=25;
            vardra.niveldragon=25;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra5.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);

            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno1.SetActive(false);
            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);
            mundos.instancia.cielo5.SetActive(true);

            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
     /// <summary>
     /// Infierno gate above 3. Otherwise infierno1 with level 31.
     /// </summary>
     public void botondra19()
    {
        if(varcon.booldra19==1){
            vardra.numerodedragon=19;
            dragon.instancia.gestionaranimcambio(19);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendainfierno>3)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra19=1;
                controlador.instance.guardarbooldra19();
                boolventa=false;
            }
        }else{
            dragon.instancia.cambiarposicionplataformaabajo();
            continuar();
            varedi.nivdra=31;
            vardra.niveldragon=31;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra5.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);

            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo5.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);

            mundos.instancia.infierno1.SetActive(true);
            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
    /// <summary>
    /// Tierra gate above 3, the same as dragon17. Otherwise tierra5.
    /// </summary>
    public void botondra20()
    {
        if(varcon.booldra20==1){
            vardra.numerodedragon=20;
            dragon.instancia.gestionaranimcambio(20);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendatierra>3)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra20=1;
                controlador.instance.guardarbooldra20();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaabajo();
            continuar();

            varedi.nivdra=6;
            vardra.niveldragon=6;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);
            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo5.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno1.SetActive(false);
            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);

            mundos.instancia.tierra5.SetActive(true);
            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
    /// <summary>
    /// Cielo gate above 4, the highest cielo threshold. Otherwise cielo5.
    /// </summary>
    public void botondra21()
    {
        if(varcon.booldra21==1){
            vardra.numerodedragon=21;
            dragon.instancia.gestionaranimcambio(21);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendacielo>4)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra21=1;
                controlador.instance.guardarbooldra21();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaarriba();
            continuar();
            varedi.nivdra=25;
            vardra.niveldragon=25;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra5.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);

            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno1.SetActive(false);
            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);
            mundos.instancia.cielo5.SetActive(true);

            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
    /// <summary>
    /// Infierno gate above 4. Otherwise infierno1.
    /// </summary>
    public void botondra22()
    {
        if(varcon.booldra22==1){
            vardra.numerodedragon=22;
            dragon.instancia.gestionaranimcambio(22);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendainfierno>4)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra22=1;
                controlador.instance.guardarbooldra22();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaabajo();
            continuar();

            varedi.nivdra=31;
            vardra.niveldragon=31;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra5.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);

            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo5.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);

            mundos.instancia.infierno1.SetActive(true);
            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
    /// <summary>
    /// Cielo gate above 4, shared with dragon21. Otherwise cielo5.
    /// </summary>
    public void botondra23()
    {
        if(varcon.booldra23==1){
            vardra.numerodedragon=23;
            dragon.instancia.gestionaranimcambio(23);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendacielo>4)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra23=1;
                controlador.instance.guardarbooldra23();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaarriba();
            continuar();
            varedi.nivdra=25;
            vardra.niveldragon=25;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra5.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);

            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno1.SetActive(false);
            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);
            mundos.instancia.cielo5.SetActive(true);

            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }

     /// <summary>
     /// Infierno gate above 4, shared with dragon22. This dragon costs 30000 through the arrows.
     /// </summary>
     public void botondra24()
    {
        if(varcon.booldra24==1){
            vardra.numerodedragon=24;
            dragon.instancia.gestionaranimcambio(24);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendainfierno>4)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra24=1;
                controlador.instance.guardarbooldra24();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaabajo();
            continuar();

            varedi.nivdra=31;
            vardra.niveldragon=31;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra5.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);

            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo5.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);

            mundos.instancia.infierno1.SetActive(true);
            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }
    /// <summary>
    /// Tierra gate above 4. Dragon25 is the 40000 dragon, the top of the price ladder, and the
    /// gate-shut path is tierra5 with level 6.
    /// </summary>
    public void botondra25()
    {
        if(varcon.booldra25==1){
            vardra.numerodedragon=25;
            dragon.instancia.gestionaranimcambio(25);
            controlador.instance.guardarseldra();
        }else if(varcon.niveldeltiendatierra>4)
        {
            pagodragon();
            if(boolventa)
            {
                varcon.booldra25=1;
                controlador.instance.guardarbooldra25();
                boolventa=false;
            }
        }else{
             dragon.instancia.cambiarposicionplataformaabajo();
            continuar();
            varedi.nivdra=6;
            vardra.niveldragon=6;
            
            mundos.instancia.casa.SetActive(false);
            mundos.instancia.tierra1.SetActive(false);
            mundos.instancia.tierra2.SetActive(false);
            mundos.instancia.tierra3.SetActive(false);
            mundos.instancia.tierra4.SetActive(false);
            mundos.instancia.tierra6.SetActive(false);
            mundos.instancia.tierra7.SetActive(false);
            mundos.instancia.tierra8.SetActive(false);
            mundos.instancia.tierra9.SetActive(false);
            mundos.instancia.tierra10.SetActive(false);
            mundos.instancia.tierra11.SetActive(false);
            mundos.instancia.tierra12.SetActive(false);
            mundos.instancia.cielo1.SetActive(false);
            mundos.instancia.cielo2.SetActive(false);
            mundos.instancia.cielo3.SetActive(false);
            mundos.instancia.cielo4.SetActive(false);
            mundos.instancia.cielo5.SetActive(false);
            mundos.instancia.cielo6.SetActive(false);

            mundos.instancia.infierno1.SetActive(false);
            mundos.instancia.infierno2.SetActive(false);
            mundos.instancia.infierno3.SetActive(false);
            mundos.instancia.infierno4.SetActive(false);
            mundos.instancia.infierno5.SetActive(false);
            mundos.instancia.infierno6.SetActive(false);

            mundos.instancia.tierra5.SetActive(true);
            dragon.instancia.gestionplataformas();

            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendatierra();
            edificios.instancia.nogestiendainfierno();

            edificios.instancia.botonmejora();
        }
    }

    /// <summary>
    /// Steps the building carousel forward. The positions are: 1 castle, 2 vidas with geshospital1,
    /// 3 gengemas with gesgemas1, 4 monedas with gesmonedas1, 5 vidas with geshospital2, 6 gengemas
    /// with gesgemas2, 7 monedas with gesmonedas2, 8 huevos, 9 tiendatierra, 10 tiendacielo, 11
    /// tiendainfierno. Each block switches on one platform and off the other seven, gives that
    /// group its ges call and every other group its noges call.
    /// </summary>
    public void flechaderecha()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        // 12 is what the block for 11 stores. Resetting it to 1 lets the castle block at the
        // bottom handle the wrap.
        if(botonedi == 12)
        {
            botonedi=1;
        }
        // Blocks run from 11 down to 1 and each stores its own number plus one, so the stored
        // value is never tested again in this call. With botonedi at 4, the block for 4 shows
        // monedas with gesmonedas1 and stores 5, and the next press shows vidas with geshospital2.
        // This block shows tiendainfierno, the last position.
        if(botonedi == 11)
        {
           mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(true);
            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.gestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=12;
        }
        // Position 10: tiendacielo.
        if(botonedi == 10)
        {
            mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(true);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogeshuevos();
            edificios.instancia.gestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=11;
        }
        // Position 9: tiendatierra.
        if(botonedi == 9)
        {
           mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(true);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.gestiendatierra();
           botonedi=10;
        }
        // Position 8: the huevos platform, which, like the three shop platforms, appears once per
        // cycle. vidas, gengemas and monedas appear twice, with variants 1 and 2.
        if(botonedi == 8)
        {
            mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(true);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogesmonedas();
            edificios.instancia.geshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=9;
        }
        // Position 7: monedas again, this time with gesmonedas2.
        if(botonedi == 7)
        {
           mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(true);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.gesmonedas2();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=8;
        }
        // Position 6: gengemas again with gesgemas2. The same platform shows at positions 3 and 6,
        // each time with a different ges call.
        if(botonedi == 6)
        {
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformagengemas.SetActive(true);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.gesgemas2();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=7;
        }
        // Position 5: vidas with geshospital2.
        if(botonedi == 5)
        {
            mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(true);
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.geshospital2();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=6;
        }
        // Position 4: monedas with gesmonedas1.
        if(botonedi == 4)
        {
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(true);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshospital();
            edificios.instancia.gesmonedas1();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=5;
        }
        // Position 3: gengemas with gesgemas1.
        if(botonedi == 3)
        {
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformagengemas.SetActive(true);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.gesgemas1();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=4;
        }
        // Position 2: vidas with geshospital1.
        if(botonedi == 2)
        {
            mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(true);
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.nogesgemas();
            edificios.instancia.geshospital1();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=3;
        }
        // Castle block, reached from the start value 1 or from 12 after the reset. pausado's first
        // call lands here.
        if(botonedi == 1)
        {
            mundos.instancia.plataformacastillo.SetActive(true);
            mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.gescastillos();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=2;
        }
    }

    public void flechaizquierda()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        // flechaderecha leaves botonedi on the position after the one shown (12, or 1, after the
        // hell shop at 11). Stepping back one gives the position shown, 1 to 11, and each block
        // below shows the one before it. The block for 1 is checked last so the lowered values
        // above don't reach it.
        botonedi--;
        // A botonedi of 1 that was never stepped drops to 0 and is mapped to 11, so the block for
        // 11 runs and the press shows tiendacielo (position 10).
        if(botonedi == 0)
        {
            botonedi=11;
        }
        // Going back from position 2 shows the castle and stores 12, which the last line turns
        // into 2, so the next forward press shows position 2.
        if(botonedi == 2)
        {
           mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformacastillo.SetActive(true);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.gescastillos();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=12;
        }
        // From position 3 (gengemas, variant 1) back to vidas with geshospital1. The stored 2
        // becomes 3 in the last line.
        if(botonedi == 3)
        {
            mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(true);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.geshospital1();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=2;
        }
        // From position 4 back to gengemas with gesgemas1.
        if(botonedi == 4)
        {
            mundos.instancia.plataformagengemas.SetActive(true);
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.nogeshospital();
            edificios.instancia.gesgemas1();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=3;
        }
        // From position 5 back to monedas with gesmonedas1.
        if(botonedi == 5)
        {
            mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(true);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogesgemas();
            edificios.instancia.gesmonedas1();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=4;
        }
        // From position 6 back to vidas with geshospital2.
        if(botonedi == 6)
        {
            mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(true);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.geshospital2();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=5;
        }
        // From position 7 back to gengemas with gesgemas2.
        if(botonedi == 7)
        {
            mundos.instancia.plataformagengemas.SetActive(true);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.nogeshospital();
            edificios.instancia.gesgemas2();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=6;
        }
        // From position 8 back to monedas with gesmonedas2.
        if(botonedi == 8)
        {
            mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(true);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogesgemas();
            edificios.instancia.gesmonedas2();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=7;
        }
        // From position 9 (tiendatierra) back to the huevos platform.
        if(botonedi == 9)
        {
            mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(true);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogesmonedas();
            edificios.instancia.geshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=8;
        }
        // From tiendacielo (10) back to tiendatierra (9).
        if(botonedi == 10)
        {
            mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(true);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.gestiendatierra();
           botonedi=9;
        }
        // From tiendainfierno (11) back to tiendacielo (10).
        if(botonedi == 11)
        {
            mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(true);
            mundos.instancia.plataformatiendainfierno.SetActive(false);
            edificios.instancia.nogescastillos();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogeshuevos();
            edificios.instancia.gestiendacielo();
            edificios.instancia.nogestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=10;
        }
        // From the castle back to tiendainfierno. The stored 11 becomes 1 in the last line, and
        // flechaderecha treats 1 like 12, moving on to the castle.
        if(botonedi == 1)
        {
            mundos.instancia.plataformacastillo.SetActive(false);
            mundos.instancia.plataformagengemas.SetActive(false);
            mundos.instancia.plataformavidas.SetActive(false);
            mundos.instancia.plataformamonedas.SetActive(false);
            mundos.instancia.plataformahuevos.SetActive(false);
            mundos.instancia.plataformatiendatierra.SetActive(false);
            mundos.instancia.plataformatiendacielo.SetActive(false);
            mundos.instancia.plataformatiendainfierno.SetActive(true);
            edificios.instancia.nogescastillos();
            edificios.instancia.nogesmonedas();
            edificios.instancia.nogeshospital();
            edificios.instancia.nogesgemas();
            edificios.instancia.nogeshuevos();
            edificios.instancia.nogestiendacielo();
            edificios.instancia.gestiendainfierno();
            edificios.instancia.nogestiendatierra();
           botonedi=11;
        }
        // Back to the position after the one shown, as flechaderecha reads it.
        botonedi = botonedi % 11 + 1;
    }

    /// <summary>
    /// Profile page. It hides the pause widgets, shows the profile background, the level label and
    /// the back button, fills each building level label from varedi and the record from
    /// varcon.puntuacionmaxima, derives a player level, and shows medals by count.
    /// </summary>
    public void menuperfil()
    {
        
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        // cargarmedallas runs here and again just before the medal checks below, which read
        // varcon.nummedallas.
        controlador.instance.cargarmedallas();
       imagenrecursos.SetActive(false);
       botonmasajustesnormal.SetActive(false);
        botontiendanormal.SetActive(false);
        flechaarribagame.SetActive(false);
        flechaabajogame.SetActive(false);
        botonabrirhuevos.SetActive(false);
        botoncontinuar.SetActive(false);
        botonperfil.SetActive(false);
        botonsonido.SetActive(false);
        botonidiomas.SetActive(false);
        botonreiniciar.SetActive(false);
        botontiendapausa1.SetActive(false);
        botontiendapausa2.SetActive(false);
        botontiendapausa3.SetActive(false);
        botontiendapausa4.SetActive(false);
        fondoperfil.SetActive(true);
        botonregresarmain1.SetActive(true);
        filtroventadragon.SetActive(false);
        textonivel.SetActive(true);
        textos.instancia.nivel(varcon.numerodeidioma);
        textos.instancia.record(varcon.numerodeidioma);
        // Each label shows one building level from varedi. The same values are summed into
        // nivelplayer below.
        vida1text.text=varedi.nivhos1.ToString();
        vida2text.text=varedi.nivhos2.ToString();
        gemas1text.text=varedi.nivgem1.ToString();
        gemas2text.text=varedi.nivgem2.ToString();
        monedas1text.text=varedi.nivmon1.ToString();
        monedas2text.text=varedi.nivmon2.ToString();
        huevostext.text=varedi.nivhue.ToString();
        tiendatierra.text=varedi.nivtietie.ToString();
        tiendainfierno.text=varedi.nivtieinf.ToString();
        tiendacielo.text=varedi.nivtiecie.ToString();
        recordtext.text = varcon.puntuacionmaxima.ToString();
        // Player level is the sum of the eleven building levels minus 11. With every level at 1 it
        // is 0; with the castle at 3 and the rest at 1 it is 2. Each level above 1 adds one.
        nivelplayer = (-11) + varedi.nivhos2 + varedi.nivhos1 + varedi.nivgem1 + varedi.nivgem2 + varedi.nivmon1
        +varedi.nivmon2 + varedi.nivhue + varedi.nivtietie + varedi.nivtieinf + varedi.nivtiecie
        + varedi.nivcas;
        niveltext.text = nivelplayer.ToString();
        controlador.instance.cargarmedallas();
        // Medals stack: 1 shows medallacobre, 2 adds medallaplata, and 3 or more adds medallaoro.
        // At 0 none is switched on here, and since pausado hid all three, they stay hidden.
        if(varcon.nummedallas==1)
        {
            medallacobre.SetActive(true);
        }
        if(varcon.nummedallas==2)
        {
            medallaplata.SetActive(true);
            medallacobre.SetActive(true);
        }
        if(varcon.nummedallas>=3)
        {
            medallaoro.SetActive(true);
            medallaplata.SetActive(true);
            medallacobre.SetActive(true);
        }
    }
    /// <summary>
    /// Entry point from the no-eggs page. It goes straight to the egg packs page.
    /// </summary>
    public void atiendahuevosaux()
    {
        opciontiendahuevos();
    }

    /// <summary>
    /// Opens one egg if the player has any. With none, it builds the no-eggs page: pause widgets
    /// and platforms hidden, labels localized, and the egg shop and rewarded video buttons shown.
    /// With one or more, it starts the egg animation with time at a crawl, rolls a reward, applies
    /// and saves it, and uses up one egg.
    /// </summary>
    public void abrirhuevos()
    {
        // The two branches test <= 0 and > 0 on the same count, so exactly one runs. The first
        // branch doesn't change totalhuevos, so it can't cause the second to run.
        if(varcon.totalhuevos<=0)
           {
               if(varcon.efe==1){
                    sonido.instancia.boton.Play();
                }
                imagenrecursos.SetActive(false);
                botonmasajustesnormal.SetActive(false);
                botontiendanormal.SetActive(false);
                flechaarribagame.SetActive(false);
                flechaabajogame.SetActive(false);
                fondoaux.SetActive(true);
                botoncontinuar.SetActive(false);
                panelpausa.SetActive(false);
                botonreiniciar.SetActive(false);
                botontiendapausa1.SetActive(false);
                botontiendapausa2.SetActive(false);
                botontiendapausa3.SetActive(false);
                botontiendapausa4.SetActive(false);
                botonregresarmain1.SetActive(true);
                botonsonido.SetActive(false);
                mundos.instancia.plataformagengemas.SetActive(false);
                edificios.instancia.nogesgemas();
                mundos.instancia.plataformavidas.SetActive(false);
                edificios.instancia.nogeshospital();
                mundos.instancia.plataformacastillo.SetActive(false);
                edificios.instancia.nogescastillos();
                mundos.instancia.plataformamonedas.SetActive(false);
                edificios.instancia.nogesmonedas();
                mundos.instancia.plataformahuevos.SetActive(false);
                edificios.instancia.nogeshuevos();
                mundos.instancia.plataformatiendatierra.SetActive(false);
                edificios.instancia.nogestiendatierra();
                mundos.instancia.plataformatiendainfierno.SetActive(false);
                edificios.instancia.nogestiendainfierno();
                mundos.instancia.plataformatiendacielo.SetActive(false);
                edificios.instancia.nogestiendacielo();
                filtroventadragon.SetActive(false);
                // The credits label is localized here as well, alongside the video and shop labels
                // for this page.
                textos.instancia.creditostext(varcon.numerodeidioma);
    
                textos.instancia.videopublicitariotext(varcon.numerodeidioma);
                textos.instancia.tiendaaux(varcon.numerodeidioma);
                // These two buttons appear on this page. pausado and opciontiendahuevos hide them
                // again.
                botontiendahuevosaux.SetActive(true);
                botonvideoreconpensado.SetActive(true);
           }
        if(varcon.totalhuevos>0)
           {
               // The building upgrade button is hidden while the egg animation plays.
               edificios.instancia.botonmejoraredi.SetActive(false);
               Debug.Log("animacion huevos");
               if(varcon.efe==1){
                   sonido.instancia.huevos2.Play();
                    sonido.instancia.huevogemavida.Play();
                }
               // Time slows to a hundredth of normal rather than stopping: at 0.01, one second of
               // scaled time takes 100 real seconds, but unlike pausado's 0 it still advances.
               // continuar sets it back to 1.
               Time.timeScale=0.01f;
               // boolhue is set before the animation starts.
               varcon.boolhue=true;
               animhuevos.instancia.animacionhuevos();
               
               // Integer Random.Range excludes its upper bound, so the roll is 1 to 3469, which the
               // bands below split with no gap: four coin bands of 250 each (5, 10, 15, 20 coins),
               // four life bands (1, 2, 3, 1 lives), four gem bands of 2 gems each, four egg bands
               // of 50 each (2 eggs each), then rarer 100 coins, 5 lives, 5 gems, 5 eggs, and a
               // medal band.
               randomhuevos= UnityEngine.Random.Range(1, 3470);
               // Each band hides the other reward images and all medal images, shows one image
               // with gananciahuevogame, and applies and saves its reward. Here the reward is 5
               // coins added to nummon, saved and shown on the coin label.
               if(randomhuevos >0 && randomhuevos<=250)
               {
                   imagenmoneda.SetActive(true);
                   imagengemas.SetActive(false);
                   imagenvidas.SetActive(false);
                   imagenhuevos.SetActive(false);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=5;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.nummon =varcon.nummon +5;
                   controlador.instance.guardarmonedas();
                   varcon.numerodemonedas.text = varcon.nummon.ToString();

               }
               // Coins, second band: 10 coins.
               if(randomhuevos >250 && randomhuevos<=500)
               {
                   imagenmoneda.SetActive(true);
                   imagengemas.SetActive(false);
                   imagenvidas.SetActive(false);
                   imagenhuevos.SetActive(false);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=10;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.nummon =varcon.nummon +10;
                   controlador.instance.guardarmonedas();
                   varcon.numerodemonedas.text = varcon.nummon.ToString();

               }
               // Coins, third band: 15 coins.
               if(randomhuevos >500 && randomhuevos<=750)
               {
                   imagenmoneda.SetActive(true);
                   imagengemas.SetActive(false);
                   imagenvidas.SetActive(false);
                   imagenhuevos.SetActive(false);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=15;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.nummon =varcon.nummon +15;
                   controlador.instance.guardarmonedas();
                   varcon.numerodemonedas.text = varcon.nummon.ToString();

               }
               // Coins, fourth band: 20 coins, the largest common coin reward.
               if(randomhuevos >750 && randomhuevos<=1000)
               {
                   imagenmoneda.SetActive(true);
                   imagengemas.SetActive(false);
                   imagenvidas.SetActive(false);
                   imagenhuevos.SetActive(false);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=20;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.nummon =varcon.nummon +20;
                   controlador.instance.guardarmonedas();
                   varcon.numerodemonedas.text = varcon.nummon.ToString();

               }
               // Life bands add to vidasextras and save with guardarvidas. The four bands give 1,
               // 2, 3 and 1 lives.
               if(randomhuevos >1000 && randomhuevos<=1250)
               {
                   imagenvidas.SetActive(true);
                   imagengemas.SetActive(false);
                   imagenmoneda.SetActive(false);
                   imagenhuevos.SetActive(false);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=1;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.vidasextras =varcon.vidasextras +1;
                   controlador.instance.guardarvidas();
                   varcon.vidasextrastext.text = varcon.vidasextras.ToString();

               }
               // Second life band: 2 lives.
               if(randomhuevos >1250 && randomhuevos<=1500)
               {
                   imagenvidas.SetActive(true);
                   imagengemas.SetActive(false);
                   imagenmoneda.SetActive(false);
                   imagenhuevos.SetActive(false);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=2;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.vidasextras =varcon.vidasextras +2;
                   controlador.instance.guardarvidas();
                   varcon.vidasextrastext.text = varcon.vidasextras.ToString();

               }
               // Third life band: 3 lives.
               if(randomhuevos >1500 && randomhuevos<=1750)
               {
                   imagenvidas.SetActive(true);
                   imagengemas.SetActive(false);
                   imagenmoneda.SetActive(false);
                   imagenhuevos.SetActive(false);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=3;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.vidasextras =varcon.vidasextras +3;
                   controlador.instance.guardarvidas();
                   varcon.vidasextrastext.text = varcon.vidasextras.ToString();

               }
               // Fourth life band, back to 1 life.
               if(randomhuevos >1750 && randomhuevos<=2000)
               {
                   imagenvidas.SetActive(true);
                   imagengemas.SetActive(false);
                   imagenmoneda.SetActive(false);
                   imagenhuevos.SetActive(false);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=1;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.vidasextras =varcon.vidasextras +1;
                   controlador.instance.guardarvidas();
                   varcon.vidasextrastext.text = varcon.vidasextras.ToString();

               }
               // The four gem bands of 250 rolls each all give 2 gems, so any roll from 2001 to
               // 3000 adds 2 to totalgemas.
               if(randomhuevos >2000 && randomhuevos<=2250)
               {
                   imagenvidas.SetActive(false);
                   imagengemas.SetActive(true);
                   imagenmoneda.SetActive(false);
                   imagenhuevos.SetActive(false);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=2;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.totalgemas =varcon.totalgemas +2;
                   controlador.instance.guardargemas();
                   varcon.gemastext.text = varcon.totalgemas.ToString();

               }
               if(randomhuevos >2250 && randomhuevos<=2500)
               {
                   imagenvidas.SetActive(false);
                   imagengemas.SetActive(true);
                   imagenmoneda.SetActive(false);
                   imagenhuevos.SetActive(false);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=2;
                   textogananciahuevo.text = gananciahuevo.ToString();
                      varcon.totalgemas =varcon.totalgemas +2;
                   controlador.instance.guardargemas();
                   varcon.gemastext.text = varcon.totalgemas.ToString();

               }
               if(randomhuevos >2500 && randomhuevos<=2750)
               {
                   imagenvidas.SetActive(false);
                   imagengemas.SetActive(true);
                   imagenmoneda.SetActive(false);
                   imagenhuevos.SetActive(false);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=2;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.totalgemas =varcon.totalgemas +2;
                   controlador.instance.guardargemas();
                   varcon.gemastext.text = varcon.totalgemas.ToString();

               }
               if(randomhuevos >2750 && randomhuevos<=3000)
               {
                   imagenvidas.SetActive(false);
                   imagengemas.SetActive(true);
                   imagenmoneda.SetActive(false);
                   imagenhuevos.SetActive(false);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=2;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.totalgemas =varcon.totalgemas +2;
                   controlador.instance.guardargemas();
                   varcon.gemastext.text = varcon.totalgemas.ToString();
               }
               // Egg rewards are added to totalhuevos before the opened egg is taken away at the
               // end. With 1 egg and a roll of 3020, the count goes 1 + 2 = 3 and then 2.
               if(randomhuevos >3000 && randomhuevos<=3050)
               {
                   imagenvidas.SetActive(false);
                   imagengemas.SetActive(false);
                   imagenmoneda.SetActive(false);
                   imagenhuevos.SetActive(true);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=2;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.totalhuevos =varcon.totalhuevos +2;
                   controlador.instance.guardarnumerodehuevos();
                   varcon.huevostext.text = varcon.totalhuevos.ToString();
               }
               if(randomhuevos >3050 && randomhuevos<=3100)
               {
                   imagenvidas.SetActive(false);
                   imagengemas.SetActive(false);
                   imagenmoneda.SetActive(false);
                   imagenhuevos.SetActive(true);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=2;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.totalhuevos =varcon.totalhuevos +2;
                   controlador.instance.guardarnumerodehuevos();
                   varcon.huevostext.text = varcon.totalhuevos.ToString();
               }
               if(randomhuevos >3100 && randomhuevos<=3150)
               {
                   imagenvidas.SetActive(false);
                   imagengemas.SetActive(false);
                   imagenmoneda.SetActive(false);
                   imagenhuevos.SetActive(true);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=2;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.totalhuevos =varcon.totalhuevos +2;
                   controlador.instance.guardarnumerodehuevos();
                   varcon.huevostext.text = varcon.totalhuevos.ToString();
               }
               if(randomhuevos >3150 && randomhuevos<=3200)
               {
                   imagenvidas.SetActive(false);
                   imagengemas.SetActive(false);
                   imagenmoneda.SetActive(false);
                   imagenhuevos.SetActive(true);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=2;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.totalhuevos =varcon.totalhuevos +2;
                   controlador.instance.guardarnumerodehuevos();
                   varcon.huevostext.text = varcon.totalhuevos.ToString();
               }
               // Rare bands: 100 coins for rolls 3201 to 3300 (100 rolls) and 5 lives for 3301 to
               // 3350 (50 rolls).
               if(randomhuevos >3200 && randomhuevos<=3300)
               {
                   imagenmoneda.SetActive(true);
                   imagengemas.SetActive(false);
                   imagenvidas.SetActive(false);
                   imagenhuevos.SetActive(false);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=100;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.nummon =varcon.nummon +100;
                   controlador.instance.guardarmonedas();
                   varcon.numerodemonedas.text = varcon.nummon.ToString();
               }
               if(randomhuevos >3300 && randomhuevos<=3350)
               {
                   imagenvidas.SetActive(true);
                   imagengemas.SetActive(false);
                   imagenmoneda.SetActive(false);
                   imagenhuevos.SetActive(false);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=5;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.vidasextras =varcon.vidasextras +5;
                   controlador.instance.guardarvidas();
                   varcon.vidasextrastext.text = varcon.vidasextras.ToString();
               }
               // 5 gems for rolls 3351 to 3450 (100 rolls).
               if(randomhuevos >3350 && randomhuevos<=3450)
               {
                   imagenvidas.SetActive(false);
                   imagengemas.SetActive(true);
                   imagenmoneda.SetActive(false);
                   imagenhuevos.SetActive(false);
                   gananciahuevogame.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);

                   gananciahuevo=5;
                   textogananciahuevo.text = gananciahuevo.ToString();
                      varcon.totalgemas =varcon.totalgemas +5;
                   controlador.instance.guardargemas();
                   varcon.gemastext.text = varcon.totalgemas.ToString();
               }
               // 5 eggs for rolls 3451 to 3460, ten rolls out of 3469.
               if(randomhuevos >3450 && randomhuevos<=3460)
               {
                    imagenvidas.SetActive(false);
                   imagengemas.SetActive(false);
                   imagenmoneda.SetActive(false);
                   imagenhuevos.SetActive(true);
                   medallacobre2.SetActive(false);
                   medallaplata2.SetActive(false);
                   medallaoro2.SetActive(false);
                   gananciahuevogame.SetActive(true);
               
                   gananciahuevo=5;
                   textogananciahuevo.text = gananciahuevo.ToString();
                   varcon.totalhuevos =varcon.totalhuevos +5;
                   controlador.instance.guardarnumerodehuevos();
                   varcon.huevostext.text = varcon.totalhuevos.ToString();
               }
               // Medal band, 9 rolls out of 3469. The count is tested from 2 down to 0 so that one
               // roll awards one medal; tested upward, 0 would become 1, then 2, then 3 in a
               // single call. With 3 or more medals no block runs, so the roll gives nothing and
               // the reward images keep their last state.
               if(randomhuevos >3460 && randomhuevos<=3469)
               {
                   if(varcon.nummedallas==2)
                   {
                       imagenvidas.SetActive(false);
                       imagengemas.SetActive(false);
                       imagenmoneda.SetActive(false);
                       imagenhuevos.SetActive(false);
                       // The amount display is hidden for medals, since only the medal image is
                       // shown.
                       gananciahuevogame.SetActive(false);
                       medallacobre2.SetActive(false);
                       medallaplata2.SetActive(false);
                       medallaoro2.SetActive(true);
                       varcon.nummedallas=3;
                       controlador.instance.guardarmedallas();
                   }
                   if(varcon.nummedallas==1)
                   {
                       imagenvidas.SetActive(false);
                       imagengemas.SetActive(false);
                       imagenmoneda.SetActive(false);
                       imagenhuevos.SetActive(false);
                       gananciahuevogame.SetActive(false);
                       medallacobre2.SetActive(false);
                       medallaplata2.SetActive(true);
                       medallaoro2.SetActive(false);
                       varcon.nummedallas=2;
                       controlador.instance.guardarmedallas();
                   }
                   if(varcon.nummedallas==0)
                   {
                       imagenvidas.SetActive(false);
                       imagengemas.SetActive(false);
                       imagenmoneda.SetActive(false);
                       imagenhuevos.SetActive(false);
                       gananciahuevogame.SetActive(false);
                       medallacobre2.SetActive(true);
                       medallaplata2.SetActive(false);
                       medallaoro2.SetActive(false);
                       varcon.nummedallas=1;
                       controlador.instance.guardarmedallas();
                   }
               }
               
               // One egg is used up on every roll, whatever band it hit. The count is saved and
               // shown after the reward's own save.
               varcon.totalhuevos--;
               controlador.instance.guardarnumerodehuevos();
               varcon.huevostext.text = varcon.totalhuevos.ToString();
           }
        
    }

    /// <summary>
    /// Credits view inside the settings page. It hides the three settings buttons and shows the
    /// credits text, which pausado hides again.
    /// </summary>
    public void creditos()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        botonpolpri.SetActive(false);
        botonterycon.SetActive(false);
        botoncreditos.SetActive(false);
        textocreditos.SetActive(true);
    }

    /// <summary>
    /// Settings page. It hides the pause widgets and every platform (each with its noges call),
    /// shows botonpolpri, botonterycon and botoncreditos with the back button on fondoaux, and
    /// writes varcon.ads as a number into codigoads.
    /// </summary>
    public void botonmasajustes()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        codigoads.text=varcon.ads.ToString();
        imagenrecursos.SetActive(false);
        botonmasajustesnormal.SetActive(false);
        botontiendanormal.SetActive(false);
        flechaarribagame.SetActive(false);
        flechaabajogame.SetActive(false);
        fondoaux.SetActive(true);
        botoncontinuar.SetActive(false);
        panelpausa.SetActive(false);
        botonreiniciar.SetActive(false);
        botontiendapausa1.SetActive(false);
        botontiendapausa2.SetActive(false);
        botontiendapausa3.SetActive(false);
        botontiendapausa4.SetActive(false);
        botonpolpri.SetActive(true);
        botonterycon.SetActive(true);
        botoncreditos.SetActive(true);
        botonregresarmain1.SetActive(true);
        botonsonido.SetActive(false);
        mundos.instancia.plataformagengemas.SetActive(false);
        edificios.instancia.nogesgemas();
        mundos.instancia.plataformavidas.SetActive(false);
        edificios.instancia.nogeshospital();
        mundos.instancia.plataformacastillo.SetActive(false);
        edificios.instancia.nogescastillos();
        mundos.instancia.plataformamonedas.SetActive(false);
        edificios.instancia.nogesmonedas();
        mundos.instancia.plataformahuevos.SetActive(false);
        edificios.instancia.nogeshuevos();
        mundos.instancia.plataformatiendatierra.SetActive(false);
        edificios.instancia.nogestiendatierra();
        mundos.instancia.plataformatiendainfierno.SetActive(false);
        edificios.instancia.nogestiendainfierno();
        mundos.instancia.plataformatiendacielo.SetActive(false);
        edificios.instancia.nogestiendacielo();
        filtroventadragon.SetActive(false);
        textos.instancia.terminosycondiciones(varcon.numerodeidioma);
        textos.instancia.politicadeprivacidad(varcon.numerodeidioma);
        textos.instancia.creditostext(varcon.numerodeidioma);
    }
    /// <summary>
    /// Language page on fondotiendapausa. It hides the pause widgets, platforms and overlay, and
    /// shows the 21 language buttons and the back button. Each language handler below stores a
    /// number from 1 to 21 in varcon.numerodeidioma.
    /// </summary>
    public void botonmenuidiomas()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        botonmasajustesnormal.SetActive(false);
        imagenrecursos.SetActive(false);
        botontiendanormal.SetActive(false);
        flechaarribagame.SetActive(false);
        flechaabajogame.SetActive(false);
        fondotiendapausa.SetActive(true);
        botoncontinuar.SetActive(false);
        panelpausa.SetActive(false);
        botonreiniciar.SetActive(false);
        botontiendapausa1.SetActive(false);
        botontiendapausa2.SetActive(false);
        botontiendapausa3.SetActive(false);
        botontiendapausa4.SetActive(false);
        botidiesp.SetActive(true);
        botidiing.SetActive(true);
        botidideu.SetActive(true);
        botidichisim.SetActive(true);
        botidijap.SetActive(true);
        botidifra.SetActive(true);
        botidicor.SetActive(true);
        botidiita.SetActive(true);
        botidined.SetActive(true);
        botidirus.SetActive(true);
        botidipor.SetActive(true);
        botidichitra.SetActive(true);
        botidiper.SetActive(true);
        botidivie.SetActive(true);
        botidiara.SetActive(true);
        botidinor.SetActive(true);
        botiditur.SetActive(true);
        botidiind.SetActive(true);
        botidimel.SetActive(true);
        botidisuo.SetActive(true);
        botidihin.SetActive(true);
        botonregresarmain1.SetActive(true);
        botonsonido.SetActive(false);
        botonidiomas.SetActive(false);
        mundos.instancia.plataformagengemas.SetActive(false);
        edificios.instancia.nogesgemas();
        mundos.instancia.plataformavidas.SetActive(false);
        edificios.instancia.nogeshospital();
        mundos.instancia.plataformacastillo.SetActive(false);
        edificios.instancia.nogescastillos();
        mundos.instancia.plataformamonedas.SetActive(false);
        edificios.instancia.nogesmonedas();
        mundos.instancia.plataformahuevos.SetActive(false);
        edificios.instancia.nogeshuevos();
        mundos.instancia.plataformatiendatierra.SetActive(false);
        edificios.instancia.nogestiendatierra();
        mundos.instancia.plataformatiendainfierno.SetActive(false);
        edificios.instancia.nogestiendainfierno();
        mundos.instancia.plataformatiendacielo.SetActive(false);
        edificios.instancia.nogestiendacielo();
        filtroventadragon.SetActive(false);
    }
    /// <summary>
    /// Stores language number 1 and saves it. If varcon.tutoidi is set, it is cleared, time is
    /// restored and the game restarts; otherwise the menu stays open. All 21 handlers share this
    /// shape: english 1, español 2, deu 3, chisim 4, jap 5, fra 6, cor 7, ita 8, ned 9, rus 10, por
    /// 11, chitra 12, per 13, vie 14, ara 15, nor 16, tur 17, ind 18, mel 19, suo 20, hin 21.
    /// </summary>
    public void english()
    {
        varcon.numerodeidioma=1;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            // The flag is cleared before the restart, so after it a later pick only saves the
            // number.
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
    }
    /// <summary>
    /// Language 2, with the same save and one-time restart as english.
    /// </summary>
    public void español()
    {
        varcon.numerodeidioma=2;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
       
    }
    /// <summary>
    /// Language 3, same save and tutoidi restart.
    /// </summary>
    public void deu()
    {
        varcon.numerodeidioma=3;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }
    /// <summary>
    /// Language 4, same pattern.
    /// </summary>
    public void chisim()
    {
        varcon.numerodeidioma=4;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }
    /// <summary>
    /// Language 5, same pattern.
    /// </summary>
    public void jap()
    {
        varcon.numerodeidioma=5;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
       
        
    }
    /// <summary>
    /// Language 6, same pattern.
    /// </summary>
    public void fra()
    {
        varcon.numerodeidioma=6;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }
    /// <summary>
    /// Language 7, same pattern.
    /// </summary>
    public void cor()
    {
        varcon.numerodeidioma=7;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }
    /// <summary>
    /// Language 8, same pattern.
    /// </summary>
    public void ita()
    {
        varcon.numerodeidioma=8;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }
    /// <summary>
    /// Language 9, same pattern.
    /// </summary>
    public void ned()
    {
        varcon.numerodeidioma=9;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }
    /// <summary>
    /// Language 10, same pattern.
    /// </summary>
    public void rus()
    {
        varcon.numerodeidioma=10;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }
    /// <summary>
    /// Language 11, same pattern.
    /// </summary>
    public void por()
    {
        varcon.numerodeidioma=11;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }
    /// <summary>
    /// Language 12, same pattern.
    /// </summary>
    public void chitra()
    {
        varcon.numerodeidioma=12;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }
    /// <summary>
    /// Language 13, same pattern.
    /// </summary>
    public void per()
    {
        varcon.numerodeidioma=13;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }
    /// <summary>
    /// Language 14, same pattern.
    /// </summary>
    public void vie()
    {
        varcon.numerodeidioma=14;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }
    /// <summary>
    /// Language 15, same pattern.
    /// </summary>
    public void ara()
    {
        varcon.numerodeidioma=15;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }
    /// <summary>
    /// Language 16, same pattern.
    /// </summary>
    public void nor()
    {
        varcon.numerodeidioma=16;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }
    /// <summary>
    /// Language 17, same pattern.
    /// </summary>
    public void tur()
    {
        varcon.numerodeidioma=17;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }
    /// <summary>
    /// Language 18, same pattern.
    /// </summary>
    public void ind()
    {
        varcon.numerodeidioma=18;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }
    /// <summary>
    /// Language 19, same pattern.
    /// </summary>
    public void mel()
    {
        varcon.numerodeidioma=19;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
       
    }
    /// <summary>
    /// Language 20, same pattern.
    /// </summary>
    public void suo()
    {
        varcon.numerodeidioma=20;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }
    /// <summary>
    /// Language 21, the highest number a handler here stores.
    /// </summary>
    public void hin()
    {
        varcon.numerodeidioma=21;
        controlador.instance.guardaridioma();
        if(varcon.tutoidi)
        {
            varcon.tutoidi=false;
            Time.timeScale = 1;
            controlador.instance.reiniciar();
        }
        
    }

    /// <summary>
    /// Acts on the dragon that botondra points at, calling the handler for dragons 2 to 25. A
    /// botondra of 1 or 26 (dragon1 on display) calls nothing. The called handler then selects,
    /// buys or takes its gated world path, and a purchase charges the price the arrows set for that
    /// same dragon.
    /// </summary>
    public void botonfiltrodragon()
    {
        
        if(botondra == 2)
        {
            botondra2();
        }
        if(botondra == 3)
        {
           botondra3();
        }
        if(botondra == 4)
        {
           botondra4();
        }
        if(botondra == 5)
        {
            botondra5();
        }
        if(botondra == 6)
        {
            botondra6();
        }
        if(botondra == 7)
        {
           botondra7();
        }
        if(botondra == 8)
        {
            botondra8();
        }
        if(botondra == 9)
        {
            botondra9();
        }
        if(botondra == 10)
        {
           botondra10();
        }
        if(botondra == 11)
        {
            botondra11();
        }
        if(botondra == 12)
        {
           botondra12();
        }
         if(botondra == 13)
        {
           botondra13();
        }
        if(botondra == 14)
        {
           botondra14();
        }
         if(botondra == 15)
        {
           botondra15();
        }
        if(botondra == 16)
        {
           botondra16();
        }
        if(botondra == 17)
        {
           botondra17();
        }
        if(botondra == 18)
        {
           botondra18();
        }
         if(botondra == 19)
        {
           botondra19();
        }
         if(botondra == 20)
        {
           botondra20();
        }
        if(botondra == 21)
        {
           botondra21();
        }
        if(botondra == 22)
        {
           botondra22();
        }
         if(botondra == 23)
        {
           botondra23();
        }
        if(botondra == 24)
        {
           botondra24();
        }
        if(botondra == 25)
        {
            botondra25();
        }

        Debug.Log("toque");
    }

  
    /// <summary>
    /// Gem-to-coin packs. Each checks gems first; when there are enough, it adds coins, saves,
    /// subtracts gems, saves, and updates both the main and aux labels on controlador.instance.
    /// Otherwise it opens the gem shop. Packs: 1 gives 1200 coins for 100 gems, 2 gives 12000 for
    /// 800, 3 gives 36000 for 1800, 4 gives 90000 for 3000, 5 gives 200 for 25, 6 gives 5200 for
    /// 400.
    /// </summary>
    public void opcionmnonedas1()
    {
        if(varcon.efe==1){
                    sonido.instancia.boton.Play();
                }
        // Exactly 100 gems is enough: 100 becomes 0 and coins rise by 1200.
        if(varcon.totalgemas>=100)
        {
           Debug.Log("pago");
           varcon.nummon=varcon.nummon+1200;
           controlador.instance.guardarmonedas();
           varcon.totalgemas = varcon.totalgemas - 100;
           controlador.instance.guardargemas();
           controlador.instance.numerodemonedas.text = varcon.nummon.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           // The aux labels mirror the main ones, so both sets are written after every purchase.
           controlador.instance.numerodemonedasaux.text = varcon.nummon.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
         
        }else{
           opciontiendagemas();
        }
    }
    /// <summary>
    /// Pack 2: 800 gems for 12000 coins.
    /// </summary>
    public void opcionmnonedas2()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        if(varcon.totalgemas>=800)
        {
           Debug.Log("pago");
           varcon.nummon=varcon.nummon+12000;
           controlador.instance.guardarmonedas();
           varcon.totalgemas = varcon.totalgemas - 800;
           controlador.instance.guardargemas();
           controlador.instance.numerodemonedas.text = varcon.nummon.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.numerodemonedasaux.text = varcon.nummon.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
          
        }else{
           opciontiendagemas();
        }
    }
    /// <summary>
    /// Pack 3: 1800 gems for 36000 coins.
    /// </summary>
    public void opcionmnonedas3()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        if(varcon.totalgemas>=1800)
        {
           Debug.Log("pago");
           varcon.nummon=varcon.nummon+36000;
           controlador.instance.guardarmonedas();
           varcon.totalgemas = varcon.totalgemas - 1800;
           controlador.instance.guardargemas();
           controlador.instance.numerodemonedas.text = varcon.nummon.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.numerodemonedasaux.text = varcon.nummon.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
    
        }else{
           opciontiendagemas();
        }
    }
    /// <summary>
    /// Pack 4: 3000 gems for 90000 coins, the largest coin pack.
    /// </summary>
    public void opcionmnonedas4()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        if(varcon.totalgemas>=3000)
        {
           Debug.Log("pago");
           varcon.nummon=varcon.nummon+90000;
           controlador.instance.guardarmonedas();
           varcon.totalgemas = varcon.totalgemas - 3000;
           controlador.instance.guardargemas();
           controlador.instance.numerodemonedas.text = varcon.nummon.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.numerodemonedasaux.text = varcon.nummon.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
     
        }else{
           opciontiendagemas();
        }
    }
    /// <summary>
    /// Pack 5: 25 gems for 200 coins, the smallest pack.
    /// </summary>
    public void opcionmnonedas5()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        if(varcon.totalgemas>=25)
        {
           Debug.Log("pago");
           varcon.nummon=varcon.nummon+200;
           controlador.instance.guardarmonedas();
           varcon.totalgemas = varcon.totalgemas - 25;
           controlador.instance.guardargemas();
           controlador.instance.numerodemonedas.text = varcon.nummon.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.numerodemonedasaux.text = varcon.nummon.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
          
        }else{
           opciontiendagemas();
        }
    }
    /// <summary>
    /// Pack 6: 400 gems for 5200 coins.
    /// </summary>
    public void opcionmnonedas6()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        if(varcon.totalgemas>=400)
        {
           Debug.Log("pago");
           varcon.nummon=varcon.nummon+5200;
           controlador.instance.guardarmonedas();
           varcon.totalgemas = varcon.totalgemas - 400;
           controlador.instance.guardargemas();
           controlador.instance.numerodemonedas.text = varcon.nummon.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.numerodemonedasaux.text = varcon.nummon.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
          
        }else{
           opciontiendagemas();
        }
    }

    /// <summary>
    /// Gem-to-life packs, limited by varcon.compra. A purchase needs compra == 1 and then sets it
    /// to 0 and saves it, so after one life purchase every further one fails until something sets
    /// compra back to 1; nothing in this class does. Packs: 1 gives 5 lives for 100 gems, 2 gives
    /// 30 for 480, 3 gives 60 for 720, 4 gives 150 for 1200, 5 gives 1 for 25, 6 gives 14 for 250.
    /// </summary>
    public void opcionvidas1()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        // Both conditions must hold. A failure on either one, too few gems or compra already 0,
        // opens the gem shop, so the player sees the same page in both cases.
        if(varcon.totalgemas>=100 && varcon.compra==1)
        {
           varcon.vidasextras=varcon.vidasextras+5;
           controlador.instance.guardarvidas();
           varcon.totalgemas = varcon.totalgemas - 100;
           controlador.instance.guardargemas();
           controlador.instance.vidasextrastext.text = varcon.vidasextras.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.vidasextrastextaux.text = varcon.vidasextras.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
           // compra is cleared and saved only after the lives and gems have been saved.
           varcon.compra=0;
           controlador.instance.guardarcompra();
          
        }else{
           opciontiendagemas();
        }
    }
    /// <summary>
    /// Life pack 2: 480 gems for 30 lives, also subject to compra.
    /// </summary>
    public void opcionvidas2()
    {
         if(varcon.efe==1){
                    sonido.instancia.boton.Play();
                }
        if(varcon.totalgemas>=480 && varcon.compra==1)
        {
           Debug.Log("pago");
           varcon.vidasextras=varcon.vidasextras+30;
           controlador.instance.guardarvidas();
           varcon.totalgemas = varcon.totalgemas - 480;
           controlador.instance.guardargemas();
           controlador.instance.vidasextrastext.text = varcon.vidasextras.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.vidasextrastextaux.text = varcon.vidasextras.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
           varcon.compra=0;
           controlador.instance.guardarcompra();
          
        }else{
           opciontiendagemas();
        }
    }
    /// <summary>
    /// Life pack 3: 720 gems for 60 lives.
    /// </summary>
    public void opcionvidas3()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        if(varcon.totalgemas>=720 && varcon.compra==1)
        {
           Debug.Log("pago");
           varcon.vidasextras=varcon.vidasextras+60;
           controlador.instance.guardarvidas();
           varcon.totalgemas = varcon.totalgemas - 720;
           controlador.instance.guardargemas();
           controlador.instance.vidasextrastext.text = varcon.vidasextras.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.vidasextrastextaux.text = varcon.vidasextras.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
           varcon.compra=0;
           controlador.instance.guardarcompra();
          
        }else{
           opciontiendagemas();
        }
    }
    /// <summary>
    /// Life pack 4: 1200 gems for 150 lives.
    /// </summary>
    public void opcionvidas4()
    {
         if(varcon.efe==1){
                    sonido.instancia.boton.Play();
                }
        if(varcon.totalgemas>=1200 && varcon.compra==1)
        {
           Debug.Log("pago");
           varcon.vidasextras=varcon.vidasextras+150;
           controlador.instance.guardarvidas();
           varcon.totalgemas = varcon.totalgemas - 1200;
           controlador.instance.guardargemas();
           controlador.instance.vidasextrastext.text = varcon.vidasextras.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.vidasextrastextaux.text = varcon.vidasextras.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
           varcon.compra=0;
           controlador.instance.guardarcompra();
          
        }else{
           opciontiendagemas();
        }
    }
    /// <summary>
    /// Life pack 6: 250 gems for 14 lives. It is declared before pack 5 but follows the same rule.
    /// </summary>
    public void opcionvidas6()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        if(varcon.totalgemas>=250 && varcon.compra==1)
        {
           Debug.Log("pago");
           varcon.vidasextras=varcon.vidasextras+14;
           controlador.instance.guardarvidas();
           varcon.totalgemas = varcon.totalgemas - 250;
           controlador.instance.guardargemas();
           controlador.instance.vidasextrastext.text = varcon.vidasextras.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.vidasextrastextaux.text = varcon.vidasextras.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
           varcon.compra=0;
           controlador.instance.guardarcompra();
          
        }else{
           opciontiendagemas();
        }
    }
    /// <summary>
    /// Life pack 5: 25 gems for 1 life.
    /// </summary>
    public void opcionvidas5()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        if(varcon.totalgemas>=25 && varcon.compra==1)
        {
           Debug.Log("pago");
           varcon.vidasextras=varcon.vidasextras+1;
           controlador.instance.guardarvidas();
           varcon.totalgemas = varcon.totalgemas - 25;
           controlador.instance.guardargemas();
           controlador.instance.vidasextrastext.text = varcon.vidasextras.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.vidasextrastextaux.text = varcon.vidasextras.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
           varcon.compra=0;
           controlador.instance.guardarcompra();
          
        }else{
           opciontiendagemas();
        }
    }
    
    /// <summary>
    /// Gem-to-egg packs, with no purchase limit. Pack 1 gives 10 eggs for 100 gems, 2 gives 60 for
    /// 480, 3 gives 120 for 720, 4 gives 300 for 1200, 5 gives 2 for 25, 6 gives 23 for 200. Too
    /// few gems opens the gem shop.
    /// </summary>
    public void opcionhuevos1()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        if(varcon.totalgemas>=100)
        {
           varcon.totalhuevos=varcon.totalhuevos+10;
           controlador.instance.guardarnumerodehuevos();
           varcon.totalgemas = varcon.totalgemas - 100;
           controlador.instance.guardargemas();
           controlador.instance.huevostext.text = varcon.totalhuevos.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.huevostextaux.text = varcon.totalhuevos.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
          
        }else{
           opciontiendagemas();
        }
    }
    /// <summary>
    /// Egg pack 2: 480 gems for 60 eggs.
    /// </summary>
    public void opcionhuevos2()
    {
        if(varcon.efe==1){
                    sonido.instancia.boton.Play();
                }
        if(varcon.totalgemas>=480)
        {
           varcon.totalhuevos=varcon.totalhuevos+60;
           controlador.instance.guardarnumerodehuevos();
           varcon.totalgemas = varcon.totalgemas - 480;
           controlador.instance.guardargemas();
           controlador.instance.huevostext.text = varcon.totalhuevos.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.huevostextaux.text = varcon.totalhuevos.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
          
        }else{
           opciontiendagemas();
        }
    }
    /// <summary>
    /// Egg pack 3: 720 gems for 120 eggs.
    /// </summary>
    public void opcionhuevos3()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        if(varcon.totalgemas>=720)
        {
           varcon.totalhuevos=varcon.totalhuevos+120;
           controlador.instance.guardarnumerodehuevos();
           varcon.totalgemas = varcon.totalgemas - 720;
           controlador.instance.guardargemas();
           controlador.instance.huevostext.text = varcon.totalhuevos.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.huevostextaux.text = varcon.totalhuevos.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
     
        }else{
           opciontiendagemas();
        }
    }
    /// <summary>
    /// Egg pack 4: 1200 gems for 300 eggs.
    /// </summary>
    public void opcionhuevos4()
    {
         if(varcon.efe==1){
                    sonido.instancia.boton.Play();
                }
        if(varcon.totalgemas>=1200)
        {
           varcon.totalhuevos=varcon.totalhuevos+300;
           controlador.instance.guardarnumerodehuevos();
           varcon.totalgemas = varcon.totalgemas - 1200;
           controlador.instance.guardargemas();
           controlador.instance.huevostext.text = varcon.totalhuevos.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.huevostextaux.text = varcon.totalhuevos.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
     
        }else{
           opciontiendagemas();
        }
    }
    /// <summary>
    /// Egg pack 5: 25 gems for 2 eggs.
    /// </summary>
    public void opcionhuevos5()
    {
         if(varcon.efe==1){
                    sonido.instancia.boton.Play();
                }
        if(varcon.totalgemas>=25)
        {
           varcon.totalhuevos=varcon.totalhuevos+2;
           controlador.instance.guardarnumerodehuevos();
           varcon.totalgemas = varcon.totalgemas - 25;
           controlador.instance.guardargemas();
           controlador.instance.huevostext.text = varcon.totalhuevos.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.huevostextaux.text = varcon.totalhuevos.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
     
        }else{
           opciontiendagemas();
        }
    }
    /// <summary>
    /// Egg pack 6: 200 gems for 23 eggs.
    /// </summary>
    public void opcionhuevos6()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        if(varcon.totalgemas>=200)
        {
           varcon.totalhuevos=varcon.totalhuevos+23;
           controlador.instance.guardarnumerodehuevos();
           varcon.totalgemas = varcon.totalgemas - 200;
           controlador.instance.guardargemas();
           controlador.instance.huevostext.text = varcon.totalhuevos.ToString();
           controlador.instance.gemastext.text = varcon.totalgemas.ToString();
           controlador.instance.huevostextaux.text = varcon.totalhuevos.ToString();
           controlador.instance.gemastextaux.text = varcon.totalgemas.ToString();
   
        }else{
           opciontiendagemas();
        }
    }

    /// <summary>
    /// Link buttons. Each plays the click and passes a URL string held on varcon (face, inst, twit,
    /// redd, wech, cremu, web, boun, polpri, terycon) to Application.OpenURL, which hands it to the
    /// platform to open.
    /// </summary>
    public void facebook()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        Application.OpenURL(varcon.face);
    }
    /// <summary>
    /// Opens varcon.inst.
    /// </summary>
    public void instagram()
    {
         if(varcon.efe==1){
                    sonido.instancia.boton.Play();
                }
        Application.OpenURL(varcon.inst);
    }
    /// <summary>
    /// Opens varcon.twit.
    /// </summary>
    public void twitter()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        Application.OpenURL(varcon.twit);
    }
    /// <summary>
    /// Opens varcon.redd.
    /// </summary>
    public void reddit()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        Application.OpenURL(varcon.redd);
    }
    /// <summary>
    /// Opens varcon.wech.
    /// </summary>
    public void wechat()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        Application.OpenURL(varcon.wech);
    }
    /// <summary>
    /// Opens varcon.cremu.
    /// </summary>
    public void creditosmusica()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        Application.OpenURL(varcon.cremu);
    }
    /// <summary>
    /// Opens varcon.web.
    /// </summary>
    public void paginasweb()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        Application.OpenURL(varcon.web);
    }
    /// <summary>
    /// Opens varcon.boun.
    /// </summary>
    public void bouncing()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
       Application.OpenURL(varcon.boun); 
    }
    /// <summary>
    /// Opens varcon.polpri.
    /// </summary>
    public void polpri()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
       Application.OpenURL(varcon.polpri); 
    }
    /// <summary>
    /// Opens varcon.terycon.
    /// </summary>
    public void terycon()
    {
        if(varcon.efe==1){
            sonido.instancia.boton.Play();
        }
        Application.OpenURL(varcon.terycon); 
    }

    /// <summary>
    /// Clears instancia only if it still points at this object, so destroying a duplicate from
    /// Awake leaves the registered instance in place.
    /// </summary>
    void OnDestroy()
    {
        if(instancia == this){
            instancia = null;
        } 
    }
}
