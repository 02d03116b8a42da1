/*
 * Runs one play scene as a scene singleton. It keeps the score, coins, gems, eggs and extra lives,
 * the building levels and the booldra unlock flags, and writes each value to its own small binary
 * file under Application.persistentDataPath. Awake builds every file path and registers the
 * instance before Start loads the saved values, charges one extra life per scene load, and picks
 * the language prompt, the tutorial or normal play from tuto2 and numerodeidioma. Update drives
 * the idle countdown, post-hit immunity, the production clock that fills the acumulado* counters,
 * and the short intro. The public methods handle counting, spawning, death and building levels,
 * and each change is saved at once through a guardar/cargar pair sharing the datosaguardar layout.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class controlador : MonoBehaviour
{
	public string face = "https://m.facebook.com/ExampleStudio/?_rdr";
	public string inst = "https://www.instagram.com/examplestudio/?hl=en";
	public string twit = "https://twitter.com/examplestudio/";
	public string cremu = "https://www.playonloop.com/";
	public string web = "http://studio.example/";
	public string boun = "http://game.example/blog/";
	public string polpri = "http://studio.example/privacy-policy-and-terms-and-conditions/";
	public string terycon = "http://game.example/privacy-policy-and-terms-and-conditions/";
	public string redd;
	public string wech;
	public float t;
	public GameObject scoretext2;
	public GameObject jugarotravez;
	public Text jugarotraveztext;
	/// <summary>
	/// Set by dragonmuerto. While it is true, score, coin and egg counting stop, the idle countdown
	/// stays hidden, and a mouse press in Update reloads the scene. Nothing in this class sets it
	/// back to false; the reload in reiniciar builds a fresh controller with the initializer.
	/// </summary>
	public bool gameover;
	/// <summary>
	/// Scene singleton, assigned in Awake and cleared in OnDestroy. A second controller found in
	/// Awake destroys its own GameObject.
	/// </summary>
	public static controlador instance;
	/// <summary>
	/// Together with _score, holds the score in masked form; read and write it only through the
	/// score property.
	/// </summary>
	int key;
	int _score;
	/// <summary>
	/// Saved coin balance. comprobarmonedas adds one per collected coin and restarmonedas takes off
	/// an upgrade cost; both save at once.
	/// </summary>
	public int nummon = 0;
	public Text scoretext, numerodemonedas, record, gemastext, huevostext, vidasextrastext;
	/// <summary>
	/// Egg count. A player with no egg file starts at 3, and resetear also puts it back to 3.
	/// </summary>
	public int totalhuevos = 3;
	/// <summary>
	/// Last upgrade cost taken from varedi.mejora by restarmonedas.
	/// </summary>
	public int resmon;
	/// <summary>
	/// Pacing threshold for genmon: the next coin is released once totalmone reaches this value,
	/// and each release raises it by one.
	/// </summary>
	public int aux = 1;
	/// <summary>
	/// Extra lives, saved on every change. While playing it stays at least 1: Start clamps it up to
	/// 1, and a hit at 1 ends the run instead of lowering it. sumarvidasextras caps it at 100.
	/// </summary>
	public int vidasextras = 1;
	public int puntuacionmaxima;
	public GameObject moneda;
	public GameObject vida;
	public GameObject gemas;
	public GameObject huevo;
	/// <summary>
	/// Coins collected in this scene only. It is never saved, so it restarts at 0 on each reload,
	/// and it is what genmon compares with aux.
	/// </summary>
	public int totalmone = 0;
	public int totalgemas = 0;
	/// <summary>
	/// Last random spawn point used by genmon and gengemas. pox and poy below serve the other spawn
	/// methods in the same way.
	/// </summary>
	public float posx;
	public float posy;
	public float pox;
	public float poy;
	/// <summary>
	/// Coins spawned by genmon and not yet released; genmon keeps it at 0 or 1.
	/// </summary>
	public int cont = 0;
	/// <summary>
	/// Score at which gengemas next drops a gem and a life: 50, then 100, 150 and so on.
	/// </summary>
	int aux2 = 50;



	/// <summary>
	/// Full paths of the save files, one per stored value, built in Awake. The strings are the file
	/// names on disk, trailing spaces in some names included. Changing one makes the old file
	/// unreachable, and that value then falls back to its field initializer.
	/// </summary>
	string rutaads;
	string rutanummue;
	string rutaseldra;
	string rutatiempo;
	string rutaa;
	string rutaidi;
	string rutavid;
	string rutamedallas;
	string rutamonedas;
	string rutagemas;
	string rutanumerodehuevos;
	string rutaedicas;
	string rutaedihue;
	string rutaeditietie;
	string rutaeditieinf;
	string rutaeditiecie;
	string rutaedigem;
	string rutaedigem2;
	string rutaedihos;
	string rutaedihos2;
	string rutaedimon1;
	string rutaedimon2;
	string rutaacuhos1;
	string rutaacuhos2;
	string rutaacumon1;
	string rutaacumon2;
	string rutaacugem1;
	string rutaacugem2;
	string rutaacuhue;
	string rutatuto2;

	string rutabooldra2;
	string rutabooldra3;
	string rutabooldra4;
	string rutabooldra5;
	string rutabooldra6;
	string rutabooldra7;
	string rutabooldra8;
	string rutabooldra9;
	string rutabooldra10;
	string rutabooldra11;
	string rutabooldra12;
	string rutabooldra13;
	string rutabooldra14;
	string rutabooldra15;
	string rutabooldra16;
	string rutabooldra17;
	string rutabooldra18;
	string rutabooldra19;
	string rutabooldra20;
	string rutabooldra21;
	string rutabooldra22;
	string rutabooldra23;
	string rutabooldra24;
	string rutabooldra25;
	string rutamus;
	string rutaefe;
	string rutacompra;


	/// <summary>
	/// guardarseldra and cargarseldra use vardra.numerodedragon, not this field.
	/// </summary>
	public int numerodedragon;
	public float varx;
	/// <summary>
	/// edificios component that supplies the upgrade cost (mejora) and the building levels copied
	/// by the cambiar* methods; resetear writes level 1 back into it.
	/// </summary>
	public edificios varedi;

	/// <summary>
	/// Building levels: 1 by default and after resetear. The three tienda levels decide which
	/// booldra flags the comprobartiendas* methods load from disk. The gem, hospital, egg and
	/// edimon levels set how much mirarcuantosesuma adds each cycle.
	/// </summary>
	public int niveldelcastillo = 1, niveldelhuevos = 1, niveldeltiendatierra = 1, niveldeltiendainfierno = 1, niveldeltiendacielo = 1, niveldelgemas = 1, niveldelhospital = 1, niveldelgemas2 = 1, niveldelhospital2 = 1, niveldeledimon2 = 1, niveldeledimon1 = 1;
	/// <summary>
	/// Pending pickups from the buildings. mirarcuantosesuma adds to the acumulado* counts, and the
	/// matching generar* method spawns that many prefabs and brings the count to 0.
	/// </summary>
	public int acumuladohos1, numerodebotiquines1, acumuladohos2, numerodebotiquines2;
	public int acumuladogem1, numerodegemas1, acumuladogem2, numerodegemas2;
	public int acumuladomon1, numerodemonedas1, acumuladomon2, numerodemonedas2;
	public int acumuladohue, numerodehuevos;
	/// <summary>
	/// Unlock flags for 2 to 25, each stored in its own file. The tienda level decides whether a
	/// flag is loaded from disk; flags above the current level are held at 0 in memory only.
	/// </summary>
	public int booldra2, booldra3, booldra4, booldra5, booldra6, booldra7, booldra8, booldra9, booldra10, booldra11, booldra12, booldra13, booldra14, booldra15, booldra16, booldra17, booldra18, booldra19, booldra20, booldra21, booldra22, booldra23, booldra24, booldra25;
	public int nummedallas;
	/// <summary>
	/// Chosen language. 0 means none is chosen, which keeps the tutorial and intro from starting;
	/// resetear stores 0 again.
	/// </summary>
	public int numerodeidioma;
	public bool tutoidi;
	public GameObject elijetuidioma;
	public Text numerodemonedasaux, gemastextaux, huevostextaux, vidasextrastextaux;
	public GameObject tutotoque, tutopausa1, tutopausa2, tutopausa3, tutoexplo;
	/// <summary>
	/// Saved stage: 0 for a new or reset player (language prompt), 1 once the prompt is passed (the
	/// tutorial runs when a language is set), 2 when the tutorial is done. Values above 1 enable
	/// the idle countdown and the intro in Update.
	/// </summary>
	public int tuto2 = 0;
	public Text concualquiercompre;
	public Text tutotoquetext, tutoexploratext, tutopausatext;
	public GameObject bouncing;



	/// <summary>
	/// True until the one-second intro in Update ends. A reload recreates it as true, so the intro
	/// runs once per scene load.
	/// </summary>
	public bool sw = true;
	/// <summary>
	/// Seconds left in that intro, counted in scaled time.
	/// </summary>
	public double taux = 1d;
	/// <summary>
	/// Switch for music, stored as an int and loaded first in Start.
	/// </summary>
	public int mus = 1;
	/// <summary>
	/// Every sound this class plays is gated on efe == 1.
	/// </summary>
	public int efe = 1;
	/// <summary>
	/// Production clock in scaled seconds. Above 1800 it pays out through mirarcuantosesuma and
	/// restarts at 0. Because it starts at 1750, a player with no saved clock gets the first payout
	/// after about 50 seconds.
	/// </summary>
	public float tiempo = 1750f;
	/// <summary>
	/// Idle countdown. It is shown below 4, counts as a hit when it drops below 0, and then
	/// restarts at 5. Each scene starts it at 8.
	/// </summary>
	public float tiempoaux = 8f;
	/// <summary>
	/// comprobarmuerte sets this to 1 and saves it on every death; resetear leaves it alone.
	/// </summary>
	public int compra = 1;
	public int ads = 1;
	/// <summary>
	/// Current tutorial panel, 1 to 9, advanced by aflechatuto.
	/// </summary>
	public int numtuto = 1;
	/// <summary>
	/// When set, Update hides the pause buttons and waits just over 0.03 s of scaled time. It then
	/// freezes the game and shows the buttons again.
	/// </summary>
	public bool boolhue;
	public float taux2;
	public bool boolmus = true;
	public dragon vardra;
	public GameObject monedaaux;
	/// <summary>
	/// Whole seconds shown on the countdown; holds an int cast of tiempoaux.
	/// </summary>
	public float auxtiempoaux;
	public Text tiempoauxtext;
	public bool ni = true;
	public GameObject tiempoauxobj;
	public GameObject adsobj;


	/// <summary>
	/// Set by a hit that costs a life; Update clears it after 1.5 s of scaled time. While it is
	/// set, comprobarmuerte neither takes a life nor ends the run.
	/// </summary>
	public bool inmunidad = false;
	public float inm;


	public GameObject moneda2, imagenelegiridioma;


	public Text tocalosbordesaux, videopublicitariotext, tiendaaux;


	public GameObject flechatuto;
	public GameObject tuto1, tuto2ga, tuto3, tuto4, tuto5, tuto6, tuto7, tuto8, tuto9;
	public Text tutotext1, tutotext2, tutotext22, tutotext3, tutotext32, tutotext4, tutotext42, tutotext5, tutotext6, tutotext7, tutotext8, tutotext9, tutotext72, tutotext82, tutotext92;
	public GameObject tuto1text, tuto2text, tuto3text, tuto4text, tuto5text, tuto6text, tuto7text, tuto8text, tuto9text;
	/// <summary>
	/// Saved death counter; counts 1 to 7 and wraps to 0 on the eighth death.
	/// </summary>
	public int nummue;


	/// <summary>
	/// Keeps the score XORed with a random key. Storing 5 with key 9 leaves _score at 12, and the
	/// getter returns 12 ^ 9 = 5. With both fields at their default 0, the score reads 0. score++
	/// reads through the getter and writes through the setter, so every increment draws a new key.
	/// </summary>
	public int score
	{
		get
		{
			return _score ^ key;
		}
		set
		{
			key = UnityEngine.Random.Range(0, int.MaxValue);
			_score = value ^ key;
		}
	}


	/// <summary>
	/// Start loads the music, effects, purchase and ads values first, so the opening sound below
	/// already respects efe. It loads the dragon choice before gestionaranimcambio uses it.
	/// </summary>
	void Start()
	{
		cargarmusica();
		cargarefectos();
		cargarcompra();
		cargarads();
		// The ads object starts hidden on every scene load.
		adsobj.SetActive(false);

		if (efe == 1)
		{
			sonido.instancia.cheeseburger.Play();
		}
		cargarseldra();
		dragon.instancia.gestionaranimcambio(vardra.numerodedragon);
		comprobartiendastierra();
		comprobartiendasinfierno();
		comprobartiendascielo();
		cargarrecord();
		cargarmonedas();
		cargargemas();
		cargarvidas();
		// Each scene load spends one extra life. A saved 3 becomes 2, and a saved 1 becomes 0 and
		// is clamped back to 1; the 0 stored by resetear becomes -1 and is clamped too.
		// guardarvidas also plays the pickup sound when efe is 1.
		vidasextras--;
		if (vidasextras <= 0)
		{
			vidasextras = 1;
		}
		guardarvidas();
		cargartiempo();
		cargarnumerodehuevos();
		cargarcastillo();
		cargaredificiogemas1();
		cargaredificiohuevos();
		cargaredificiotiendatierra();
		cargaredificiotiendainfierno();
		cargaredificiotiendacielo();
		cargaredificiogemas2();
		cargaredificiohospital1();
		cargaredificiohospital2();
		cargaredificiomonedas1();
		cargaredificiomonedas2();
		cargaracumuladohos1();
		cargaracumuladohos2();
		cargaracumuladogem1();
		cargaracumuladogem2();
		cargaracumuladomon1();
		cargaracumuladomon2();
		cargaracumuladohue();
		cargartuto2();

		// tuto2 is 0 for a new player (no file keeps its initial 0) and after resetear stored it.
		// The 0 case freezes time and shows the language prompt, and then stores 1 so the prompt
		// appears only once.
		if (tuto2 == 0)
		{
			Time.timeScale = 0;
			imagenelegiridioma.SetActive(true);
			// elijetuidioma stays hidden until botoneligetuidioma activates it.
			elijetuidioma.SetActive(false);
			Debug.Log("tuto-----------------------------");
			tuto2 = 1;
			guardartuto2();
		}

		// The language is loaded after the tuto2 block. A player who has a saved language but no
		// tuto2 file gets tuto2 set to 1 above and enters the tutorial branch below in this same
		// Start.
		cargaridioma();

		// Tutorial start: the language is known but the tutorial is not finished. Every tutorial
		// text is set through textos for the chosen language, panel 1 and its arrow are shown, and
		// one extra life is given back. For example, a saved 1 becomes 0, is clamped to 1, and
		// becomes 2 here.
		if (tuto2 == 1 && numerodeidioma != 0)
		{
			imagenelegiridioma.SetActive(false);
			// Unfreezes time, which the prompt block above may have stopped in this same Start.
			Time.timeScale = 1;

			Debug.Log("tuto----tuto----tuto---tuto--------------");


			textos.instancia.tutotext1(numerodeidioma);
			textos.instancia.tutotext2(numerodeidioma);
			textos.instancia.tutotext22(numerodeidioma);
			textos.instancia.tutotext3(numerodeidioma);
			textos.instancia.tutotext32(numerodeidioma);
			textos.instancia.tutotext4(numerodeidioma);
			textos.instancia.tutotext42(numerodeidioma);
			textos.instancia.tutotext5(numerodeidioma);
			textos.instancia.tutotext6(numerodeidioma);
			textos.instancia.tutotext7(numerodeidioma);
			textos.instancia.tutotext72(numerodeidioma);
			textos.instancia.tutotext8(numerodeidioma);
			textos.instancia.tutotext9(numerodeidioma);
			textos.instancia.tutotext82(numerodeidioma);
			textos.instancia.tutotext92(numerodeidioma);


			// flechatuto is the control that calls aflechatuto to step through the panels.
			flechatuto.SetActive(true);
			tuto1.SetActive(true);
			tuto1text.SetActive(true);

			vidasextras++;
			guardarvidas();
			vidasextrastext.text = vidasextras.ToString();
			vidasextrastextaux.text = vidasextras.ToString();
		}

		// Refreshes every counter text and its aux copy from the loaded values. Both copies are
		// updated together wherever a count changes.
		cargarmedallas();
		numerodemonedas.text = nummon.ToString();
		record.text = puntuacionmaxima.ToString();
		gemastext.text = totalgemas.ToString();
		huevostext.text = totalhuevos.ToString();
		vidasextrastext.text = vidasextras.ToString();
		numerodemonedasaux.text = nummon.ToString();
		gemastextaux.text = totalgemas.ToString();
		huevostextaux.text = totalhuevos.ToString();
		vidasextrastextaux.text = vidasextras.ToString();
		// nummue is loaded last because only comprobarmuerte reads it.
		cargarnumerodemuertes();

		((PlayGamesPlatform)Social.Active).Authenticate((bool success) => { }, true);
	}

	/// <summary>
	/// Awake sets the paths because Start's loads need them, and Awake runs before any Start.
	/// </summary>
	void Awake()
	{
		rutaads = Application.persistentDataPath + "/datosads.datads";
		rutanummue = Application.persistentDataPath + "/datosnummue.datanummue";
		rutacompra = Application.persistentDataPath + "/datoscompra.datcompra";
		rutatiempo = Application.persistentDataPath + "/datostiempo.dattiempo ";
		rutaseldra = Application.persistentDataPath + "/datosseldra.seldra";
		rutaefe = Application.persistentDataPath + "/datosefe.datefe ";
		rutamus = Application.persistentDataPath + "/datosmus.datmus ";
		rutaa = Application.persistentDataPath + "/datos.dat ";
		rutatuto2 = Application.persistentDataPath + "/datostut2.dattut2222 ";
		rutaidi = Application.persistentDataPath + "/datosidi.idi ";
		rutavid = Application.persistentDataPath + "/datosvid.vid ";
		rutamedallas = Application.persistentDataPath + "/med.med ";
		rutamonedas = Application.persistentDataPath + "/mone.mon";
		rutagemas = Application.persistentDataPath + "/gema.gem";
		rutanumerodehuevos = Application.persistentDataPath + "/huevo.numhue";
		rutaedicas = Application.persistentDataPath + "/ecas.eca";
		rutaedihue = Application.persistentDataPath + "/ehue.hue";
		rutaeditietie = Application.persistentDataPath + "/etietie.tietie";
		rutaeditieinf = Application.persistentDataPath + "/etieinf.tieinf";
		rutaeditiecie = Application.persistentDataPath + "/etiecie.tiecie";
		rutaedihos = Application.persistentDataPath + "/ehos.eho";
		rutaedihos2 = Application.persistentDataPath + "/ehos2.eho2";
		rutaedigem = Application.persistentDataPath + "/egem.ege";
		rutaedigem2 = Application.persistentDataPath + "/egem2.ege2";
		rutaedimon1 = Application.persistentDataPath + "/edimon1.edimon1";
		rutaedimon2 = Application.persistentDataPath + "/edimon2.edimon2";
		rutaacuhos1 = Application.persistentDataPath + "/acuhos1.acuhos1 ";
		rutaacuhos2 = Application.persistentDataPath + "/acuhos2.acuhos2 ";
		rutaacugem1 = Application.persistentDataPath + "/acugem1.acugem1 ";
		rutaacugem2 = Application.persistentDataPath + "/acugem2.acugem2 ";
		rutaacumon1 = Application.persistentDataPath + "/acumon1.acumon1 ";
		rutaacumon2 = Application.persistentDataPath + "/acumon2.acumon2 ";
		rutaacuhue = Application.persistentDataPath + "/acuhue.acuhue ";

		rutabooldra2 = Application.persistentDataPath + "/booldra2.booldra2";
		rutabooldra3 = Application.persistentDataPath + "/booldra3.booldra3";
		rutabooldra4 = Application.persistentDataPath + "/booldra4.booldra4";
		rutabooldra5 = Application.persistentDataPath + "/booldra5.booldra5";
		rutabooldra6 = Application.persistentDataPath + "/booldra6.booldra6";
		rutabooldra7 = Application.persistentDataPath + "/booldra7.booldra7";
		rutabooldra8 = Application.persistentDataPath + "/booldra8.booldra8";
		rutabooldra9 = Application.persistentDataPath + "/booldra9.booldra9";
		rutabooldra10 = Application.persistentDataPath + "/booldra10.booldra10";
		rutabooldra11 = Application.persistentDataPath + "/booldra11.booldra11";
		rutabooldra12 = Application.persistentDataPath + "/booldra12.booldra12";
		rutabooldra13 = Application.persistentDataPath + "/booldra13.booldra13";
		rutabooldra14 = Application.persistentDataPath + "/booldra14.booldra14";
		rutabooldra15 = Application.persistentDataPath + "/booldra15.booldra15";
		rutabooldra16 = Application.persistentDataPath + "/booldra16.booldra16";
		rutabooldra17 = Application.persistentDataPath + "/booldra17.booldra17";
		rutabooldra18 = Application.persistentDataPath + "/booldra18.booldra18";
		rutabooldra19 = Application.persistentDataPath + "/booldra19.booldra19";
		rutabooldra20 = Application.persistentDataPath + "/booldra20.booldra20";
		rutabooldra21 = Application.persistentDataPath + "/booldra21.booldra21";
		rutabooldra22 = Application.persistentDataPath + "/booldra22.booldra22";
		rutabooldra23 = Application.persistentDataPath + "/booldra23.booldra23";
		rutabooldra24 = Application.persistentDataPath + "/booldra24.booldra24";
		rutabooldra25 = Application.persistentDataPath + "/booldra25.booldra25";

		// The first controller registers itself and activates Play Games; a later one destroys its
		// GameObject, so one survives per scene. The paths are set before this check, so a
		// duplicate gets them too.
		if (instance == null)
		{
			instance = this;
			PlayGamesPlatform.DebugLogEnabled = true;
			PlayGamesPlatform.Activate();
		}
		else if (instance != this)
		{
			Destroy(this.gameObject);
			Debug.LogWarning("El controlador ya fue instanciado ");
		}
	}

	/// <summary>
	/// Refreshes the flags tied to niveldeltiendatierra. Flags 2 to 5 are always loaded. Level 2
	/// also loads 7, 8 and 9; level 3 adds 11 and 13; level 4 adds 17 and 20; level 5 adds 25.
	/// Flags above the level are zeroed in memory only, so their files keep what was stored. A
	/// level outside 1 to 5 leaves 7 and up untouched.
	/// </summary>
	public void comprobartiendastierra()
	{
		cargarbooldra2();
		cargarbooldra3();
		cargarbooldra4();
		cargarbooldra5();

		if (niveldeltiendatierra == 1)
		{
			booldra7 = 0;
			booldra8 = 0;
			booldra9 = 0;
			booldra11 = 0;
			booldra13 = 0;
			booldra17 = 0;
			booldra20 = 0;
			booldra25 = 0;
		}

		if (niveldeltiendatierra == 2)
		{
			cargarbooldra7();
			cargarbooldra8();
			cargarbooldra9();
			booldra11 = 0;
			booldra13 = 0;
			booldra17 = 0;
			booldra20 = 0;
			booldra25 = 0;
		}

		if (niveldeltiendatierra == 3)
		{
			cargarbooldra7();
			cargarbooldra8();
			cargarbooldra9();
			cargarbooldra11();
			cargarbooldra13();
			booldra17 = 0;
			booldra20 = 0;
			booldra25 = 0;
		}

		if (niveldeltiendatierra == 4)
		{
			cargarbooldra7();
			cargarbooldra8();
			cargarbooldra9();
			cargarbooldra11();
			cargarbooldra13();
			cargarbooldra17();
			cargarbooldra20();
			booldra25 = 0;
		}

		if (niveldeltiendatierra == 5)
		{
			cargarbooldra7();
			cargarbooldra8();
			cargarbooldra9();
			cargarbooldra11();
			cargarbooldra13();
			cargarbooldra17();
			cargarbooldra20();
			cargarbooldra25();
		}

	}

	/// <summary>
	/// Same rule for niveldeltiendainfierno. Level 2 loads 10; level 3 adds 12 and 15; level 4 adds
	/// 19; level 5 adds 22 and 24. Flags above the level are zeroed in memory only.
	/// </summary>
	public void comprobartiendasinfierno()
	{

		if (niveldeltiendainfierno == 1)
		{
			booldra10 = 0;
			booldra12 = 0;
			booldra15 = 0;
			booldra19 = 0;
			booldra22 = 0;
			booldra24 = 0;
		}

		if (niveldeltiendainfierno == 2)
		{
			cargarbooldra10();
			booldra12 = 0;
			booldra15 = 0;
			booldra19 = 0;
			booldra22 = 0;
			booldra24 = 0;
		}

		if (niveldeltiendainfierno == 3)
		{
			cargarbooldra10();
			cargarbooldra12();
			cargarbooldra15();
			booldra19 = 0;
			booldra22 = 0;
			booldra24 = 0;
		}

		if (niveldeltiendainfierno == 4)
		{
			cargarbooldra10();
			cargarbooldra12();
			cargarbooldra15();
			cargarbooldra19();
			booldra22 = 0;
			booldra24 = 0;
		}

		if (niveldeltiendainfierno == 5)
		{
			cargarbooldra10();
			cargarbooldra12();
			cargarbooldra15();
			cargarbooldra19();
			cargarbooldra22();
			cargarbooldra24();
		}

	}

	/// <summary>
	/// Same rule for niveldeltiendacielo. Level 2 loads 6; level 3 adds 14; level 4 adds 16 and 18;
	/// level 5 adds 21 and 23. Across the three check methods, each flag from 2 to 25 falls under
	/// exactly one rule.
	/// </summary>
	public void comprobartiendascielo()
	{
		if (niveldeltiendacielo == 1)
		{
			booldra6 = 0;
			booldra14 = 0;
			booldra16 = 0;
			booldra18 = 0;
			booldra21 = 0;
			booldra23 = 0;
		}

		if (niveldeltiendacielo == 2)
		{
			cargarbooldra6();
			booldra14 = 0;
			booldra16 = 0;
			booldra18 = 0;
			booldra21 = 0;
			booldra23 = 0;
		}

		if (niveldeltiendacielo == 3)
		{
			cargarbooldra6();
			cargarbooldra14();
			booldra16 = 0;
			booldra18 = 0;
			booldra21 = 0;
			booldra23 = 0;
		}

		if (niveldeltiendacielo == 4)
		{
			cargarbooldra6();
			cargarbooldra14();
			cargarbooldra16();
			cargarbooldra18();
			booldra21 = 0;
			booldra23 = 0;
		}

		if (niveldeltiendacielo == 5)
		{
			cargarbooldra6();
			cargarbooldra14();
			cargarbooldra16();
			cargarbooldra18();
			cargarbooldra21();
			cargarbooldra23();
		}
	}

	/// <summary>
	/// One production payout. Each building adds its level to its pending counter, and the edimon
	/// buildings add ten per level; then all seven counters are saved. With niveldelgemas 2 and
	/// niveldeledimon1 3, acumuladogem1 gains 2 and acumuladomon1 gains 30. Nothing is spawned
	/// here, so counts pile up across cycles until a generar* call empties them.
	/// </summary>
	public void mirarcuantosesuma()
	{
		acumuladogem1 = acumuladogem1 + niveldelgemas;
		acumuladogem2 = acumuladogem2 + niveldelgemas2;

		acumuladohos1 = acumuladohos1 + niveldelhospital;
		acumuladohos2 = acumuladohos2 + niveldelhospital2;

		acumuladomon1 = acumuladomon1 + (10 * niveldeledimon1);
		acumuladomon2 = acumuladomon2 + (10 * niveldeledimon2);

		acumuladohue = acumuladohue + niveldelhuevos;

		guardaracumuladogem1();
		guardaracumuladogem2();
		guardaracumuladohos1();
		guardaracumuladohos2();
		guardaracumuladomon1();
		guardaracumuladomon2();
		guardaracumuladohue();
	}

	void Update()
	{

		// Both clocks use scaled time, so they stand still while Time.timeScale is 0, as during
		// the language prompt and after the egg pause.
		tiempo = tiempo + Time.deltaTime;
		tiempoaux = tiempoaux - Time.deltaTime;

		if (inmunidad)
		{
			inm = inm + Time.deltaTime;
			if (inm >= 1.5f)
			{
				inmunidad = false;
				inm = 0;
			}
		}

		// The countdown only shows in normal play: not after death and not before the tutorial is
		// done. The (int) cast truncates, so 3.7 shows 3 and 0.4 shows 0.
		if (tiempoaux < 4.0f && gameover == false && tuto2 > 1)
		{
			auxtiempoaux = (int)tiempoaux;
			tiempoauxobj.SetActive(true);
			tiempoauxtext.text = auxtiempoaux.ToString();


			if (tiempoaux < 0.0f)
			{
				// On expiry the clock restarts at 5, so the display comes back after about a
				// second. Unless tiempoaux is raised meanwhile, the next hit follows about five
				// seconds later.
				tiempoaux = 5.0f;
				comprobarmuerte();
			}
		}
		else
		{
			// Hides the countdown whenever the conditions above fail, including at tiempoaux 4 or
			// more.
			tiempoauxobj.SetActive(false);

		}


		// The clock is saved only right after it is zeroed, so the stored value is 0. Once that
		// save exists, each scene load starts a full 1800-second cycle.
		if (tiempo > 1800)
		{
			tiempo = 0;
			mirarcuantosesuma();
			guardartiempo();
		}


		// Keeps the pause buttons hidden until the short wait passes, then freezes the game and
		// shows them again. botoncreditos is hidden once more at the end, so it stays off.
		if (boolhue == true)
		{
			pausa.instancia.botonabrirhuevos.SetActive(false);
			pausa.instancia.botoncontinuar.SetActive(false);
			pausa.instancia.botoncreditos.SetActive(false);
			pausa.instancia.botonreiniciar.SetActive(false);
			pausa.instancia.botonsonido.SetActive(false);
			pausa.instancia.botontiendapausa1.SetActive(false);
			pausa.instancia.botontiendapausa2.SetActive(false);
			pausa.instancia.botontiendapausa3.SetActive(false);
			pausa.instancia.botontiendapausa4.SetActive(false);
			pausa.instancia.botonperfil.SetActive(false);
			pausa.instancia.botonidiomas.SetActive(false);
			pausa.instancia.botonmasajustesnormal.SetActive(false);
			pausa.instancia.botontiendanormal.SetActive(false);


			// This wait needs Time.timeScale above 0, since Time.deltaTime is 0 while the game is
			// frozen.
			taux2 = taux2 + Time.deltaTime;

			if (taux2 > 0.03)
			{
				taux2 = 0;
				boolhue = false;

				Time.timeScale = 0;
				pausa.instancia.botonabrirhuevos.SetActive(true);
				pausa.instancia.botoncontinuar.SetActive(true);
				pausa.instancia.botoncreditos.SetActive(true);
				pausa.instancia.botonreiniciar.SetActive(true);
				pausa.instancia.botonsonido.SetActive(true);
				pausa.instancia.botontiendapausa1.SetActive(true);
				pausa.instancia.botontiendapausa2.SetActive(true);
				pausa.instancia.botontiendapausa3.SetActive(true);
				pausa.instancia.botontiendapausa4.SetActive(true);
				pausa.instancia.botonperfil.SetActive(true);
				pausa.instancia.botonidiomas.SetActive(true);
				pausa.instancia.botonmasajustesnormal.SetActive(true);
				pausa.instancia.botontiendanormal.SetActive(true);
				pausa.instancia.botoncreditos.SetActive(false);
			}
		}


		// Intro for players with a language who have finished the tutorial. For one scaled second
		// the bouncing object is shown, the dragon is put back at its start every frame, and three
		// pause buttons are hidden. Then everything is restored, sw turns false, and the music
		// check runs once.
		if (sw == true && numerodeidioma != 0 && tuto2 > 1)
		{
			taux = taux - Time.deltaTime;
			bouncing.SetActive(true);
			dragon.instancia.posini();

			edificios.instancia.botonpausar1.SetActive(false);
			edificios.instancia.botonpausar2.SetActive(false);
			edificios.instancia.botonpausar4.SetActive(false);



			if (taux < 0)
			{
				sw = false;
				bouncing.SetActive(false);
				dragon.instancia.posini();
				edificios.instancia.botonpausar1.SetActive(true);
				edificios.instancia.botonpausar2.SetActive(true);
				edificios.instancia.botonpausar4.SetActive(true);
				sonido.instancia.comprobarmusica();
			}
		}

		// After death, one press reloads the scene through reiniciar.
		if (gameover && Input.GetMouseButtonDown(0))
		{
			reiniciar();
		}

	}

	/// <summary>
	/// Turns the pending hospital-1 count into life pickups, one per unit, each at a random point
	/// with x in -2.15..2.15 and y in -3.3..3.3. The count is saved once it reaches 0. A count of 0
	/// or less spawns nothing but still saves. The controller's own transform moves to each spawn
	/// point and stays at the last one.
	/// </summary>
	public void generarlavida1()
	{
		while (acumuladohos1 > 0)
		{
			pox = UnityEngine.Random.Range(-2.15f, 2.15f);
			poy = UnityEngine.Random.Range(-3.3f, 3.3f);
			Vector2 pos = new Vector2(pox, poy);
			transform.position = pos;
			Instantiate(vida, pos, transform.rotation);
			acumuladohos1--;
		}
		guardaracumuladohos1();
	}

	/// <summary>
	/// Same loop for acumuladohos2, also spawning the vida prefab.
	/// </summary>
	public void generarlavida2()
	{
		while (acumuladohos2 > 0)
		{
			pox = UnityEngine.Random.Range(-2.15f, 2.15f);
			poy = UnityEngine.Random.Range(-3.3f, 3.3f);
			Vector2 pos = new Vector2(pox, poy);
			transform.position = pos;
			Instantiate(vida, pos, transform.rotation);
			acumuladohos2--;
		}
		guardaracumuladohos2();
	}

	/// <summary>
	/// Same loop for acumuladogem1, spawning the gemas prefab.
	/// </summary>
	public void generarlagemas1()
	{
		while (acumuladogem1 > 0)
		{
			pox = UnityEngine.Random.Range(-2.15f, 2.15f);
			poy = UnityEngine.Random.Range(-3.3f, 3.3f);
			Vector2 pos = new Vector2(pox, poy);
			transform.position = pos;
			Instantiate(gemas, pos, transform.rotation);
			acumuladogem1--;
		}
		guardaracumuladogem1();
	}

	/// <summary>
	/// Same loop for acumuladogem2, also spawning gemas.
	/// </summary>
	public void generarlagemas2()
	{
		while (acumuladogem2 > 0)
		{
			pox = UnityEngine.Random.Range(-2.15f, 2.15f);
			poy = UnityEngine.Random.Range(-3.3f, 3.3f);
			Vector2 pos = new Vector2(pox, poy);
			transform.position = pos;
			Instantiate(gemas, pos, transform.rotation);
			acumuladogem2--;
		}
		guardaracumuladogem2();
	}

	/// <summary>
	/// Same loop for acumuladomon1 with moneda2. With edimon level 3 and one payout, the count is
	/// 30, so 30 objects appear in one frame.
	/// </summary>
	public void generarlamoneda1()
	{
		while (acumuladomon1 > 0)
		{
			pox = UnityEngine.Random.Range(-2.15f, 2.15f);
			poy = UnityEngine.Random.Range(-3.3f, 3.3f);
			Vector2 pos = new Vector2(pox, poy);
			transform.position = pos;
			Instantiate(moneda2, pos, transform.rotation);
			acumuladomon1--;
		}
		guardaracumuladomon1();
	}

	/// <summary>
	/// Same loop for acumuladomon2, also spawning moneda2.
	/// </summary>
	public void generarlamoneda2()
	{
		while (acumuladomon2 > 0)
		{
			pox = UnityEngine.Random.Range(-2.15f, 2.15f);
			poy = UnityEngine.Random.Range(-3.3f, 3.3f);
			Vector2 pos = new Vector2(pox, poy);
			transform.position = pos;
			Instantiate(moneda2, pos, transform.rotation);
			acumuladomon2--;
		}
		guardaracumuladomon2();
	}

	/// <summary>
	/// Same loop for acumuladohue, spawning the huevo prefab.
	/// </summary>
	public void generarelhuevo()
	{
		while (acumuladohue > 0)
		{
			pox = UnityEngine.Random.Range(-2.15f, 2.15f);
			poy = UnityEngine.Random.Range(-3.3f, 3.3f);
			Vector2 pos = new Vector2(pox, poy);
			transform.position = pos;
			Instantiate(huevo, pos, transform.rotation);
			acumuladohue--;
		}
		guardaracumuladohue();
	}



	/// <summary>
	/// Acts only on a new best score. It reports the score to the leaderboard, stores and shows the
	/// best, then reports every achievement whose threshold the score meets; a score of 600 reports
	/// the 50, 100 and 500 ones. The results are ignored, and each report is sent again on every
	/// later new best that meets its threshold.
	/// </summary>
	public void compunmax()
	{
		if (score > puntuacionmaxima)
		{
			Social.ReportScore(score, "LEADERBOARD_ID", (bool success) => { });
			puntuacionmaxima = score;
			record.text = puntuacionmaxima.ToString();
			guardarrecord();
			if (score >= 50)
			{
				Social.ReportProgress("ACHIEVEMENT_50_ID", 100.0f, (bool success) => { });
			}

			if (score >= 100)
			{
				Social.ReportProgress("ACHIEVEMENT_100_ID", 100.0f, (bool success) => { });
			}

			if (score >= 500)
			{
				Social.ReportProgress("ACHIEVEMENT_500_ID", 100.0f, (bool success) => { });
			}

			if (score >= 750)
			{
				Social.ReportProgress("ACHIEVEMENT_750_ID", 100.0f, (bool success) => { });
			}

			if (score >= 1000)
			{
				Social.ReportProgress("ACHIEVEMENT_1000_ID", 100.0f, (bool success) => { });
			}
		}
	}

	/// <summary>
	/// Adds one point and shows it in brackets, for example [12]; calls after death have no effect.
	/// </summary>
	public void puntuacion()
	{
		if (gameover == false)
		{
			if (efe == 1)
			{
				sonido.instancia.puntos.Play();
			}
			score++;
			scoretext.text = "[" + score + "]";
		}
	}

	/// <summary>
	/// Counts a collected coin twice: totalmone for genmon's pacing in this scene, and nummon
	/// through comprobarmonedas for the saved balance. Calls after death are ignored.
	/// </summary>
	public void contmonedas()
	{
		if (gameover == false)
		{
			totalmone++;
			comprobarmonedas();
		}
	}

	/// <summary>
	/// Unlike coins and eggs, gems have no gameover check. Each call saves the count, refreshes
	/// both texts and plays the pickup sound through guardargemas.
	/// </summary>
	public void contgemas()
	{
		totalgemas++;
		guardargemas();
		gemastext.text = totalgemas.ToString();
		gemastextaux.text = totalgemas.ToString();
	}

	/// <summary>
	/// Saves the egg count and refreshes both texts; calls after death are ignored.
	/// </summary>
	public void conthuevos()
	{
		if (gameover == false)
		{
			totalhuevos++;
			guardarnumerodehuevos();
			huevostext.text = totalhuevos.ToString();
			huevostextaux.text = totalhuevos.ToString();
		}
	}

	/// <summary>
	/// guardarmonedas plays the coin sound, so this one call both saves and sounds.
	/// </summary>
	public void comprobarmonedas()
	{
		nummon++;
		numerodemonedas.text = nummon.ToString();
		numerodemonedasaux.text = nummon.ToString();
		guardarmonedas();
	}

	/// <summary>
	/// Time.timeScale is global and outlives the reload, so it is set to 1 first; otherwise a
	/// reload from a paused state would start the new scene frozen.
	/// </summary>
	public void reiniciar()
	{
		Time.timeScale = 1;
		SceneManager.LoadScene(SceneManager.GetActiveScene().name);
	}

	/// <summary>
	/// Ends the run. Setting gameover stops counting and arms the click-to-restart in Update. The
	/// two death texts are set in the current language, the play-again object is shown and
	/// scoretext2 is hidden.
	/// </summary>
	public void dragonmuerto()
	{
		gameover = true;
		textos.instancia.tocalosbordesaux(numerodeidioma);
		textos.instancia.jugarotravez(numerodeidioma);
		jugarotravez.SetActive(true);
		scoretext2.SetActive(false);
	}

	/// <summary>
	/// Allows one coin at a time. After a spawn, cont stays at 1 until totalmone reaches aux, and
	/// each release raises aux by one. With aux at 1, the next coin is released once totalmone
	/// reaches 1 (the first coin is collected), and the one after that at 2.
	/// </summary>
	public void genmon()
	{
		if (cont < 1)
		{
			posx = UnityEngine.Random.Range(-2.15f, 2.15f);
			posy = UnityEngine.Random.Range(-3.3f, 3.3f);
			Vector2 pos = new Vector2(posx, posy);
			transform.position = pos;
			Instantiate(moneda, pos, transform.rotation);
			cont++;
		}
		if (totalmone >= aux)
		{
			cont = 0;
			aux++;
		}
	}

	/// <summary>
	/// Spawns a single life pickup at a random point; gengemas calls it for each milestone.
	/// </summary>
	public void genvid()
	{
		pox = UnityEngine.Random.Range(-2.15f, 2.15f);
		poy = UnityEngine.Random.Range(-3.3f, 3.3f);
		Vector2 pos = new Vector2(pox, poy);
		transform.position = pos;
		Instantiate(vida, pos, transform.rotation);
	}

	/// <summary>
	/// When score equals aux2, drops a gem and, through genvid, a life, then raises aux2 by 50, so
	/// drops come at 50, 100, 150 and so on. The test is equality, so a milestone fires only for a
	/// call made at exactly that score.
	/// </summary>
	public void gengemas()
	{
		if (score == aux2)
		{
			posx = UnityEngine.Random.Range(-2.15f, 2.15f);
			posy = UnityEngine.Random.Range(-3.3f, 3.3f);
			Vector2 pos = new Vector2(posx, posy);
			transform.position = pos;
			Instantiate(gemas, pos, transform.rotation);
			genvid();
			aux2 = aux2 + 50;
		}
	}

	/// <summary>
	/// The cap means that at 99 a call raises the count to 100, and at 100 it does nothing.
	/// </summary>
	public void sumarvidasextras()
	{
		if (vidasextras < 100)
		{
			vidasextras++;
			vidasextrastext.text = vidasextras.ToString();
			vidasextrastextaux.text = vidasextras.ToString();
			guardarvidas();
		}
	}

	/// <summary>
	/// Handles a hit; the idle countdown in Update also calls it. The sound plays on every call,
	/// even during immunity. At 1 life or fewer the run ends; above 1 the dragon is pushed back,
	/// one life is spent and immunity starts. The first branch leaves vidasextras unchanged, so
	/// both branches can't run in the same call.
	/// </summary>
	public void comprobarmuerte()
	{
		if (efe == 1)
		{
			sonido.instancia.muerto.Play();
		}

		if (vidasextras <= 1 && inmunidad == false)
		{
			dragon.instancia.murosmuerto();
			dragonmuerto();
			// compra goes back to 1 and is saved on every death.
			compra = 1;
			guardarcompra();
			// Counts the death. The eighth one brings it to 8, which is saved, then wrapped to 0
			// and saved again, so the file ends at 0.
			nummue++;
			guardarnumerodemuertes();
			if (nummue >= 8)
			{
				nummue = 0;
				guardarnumerodemuertes();
			}
		}

		// With 3 lives this leaves 2 and 1.5 s of immunity. With 2 it leaves 1, and the next hit
		// after immunity ends the run.
		if (vidasextras > 1 && inmunidad == false)
		{
			dragon.instancia.impulsomuerto();
			vidasextras--;
			vidasextrastext.text = vidasextras.ToString();
			vidasextrastextaux.text = vidasextras.ToString();
			guardarvidas();
			inmunidad = true;
		}
	}

	/// <summary>
	/// Pays for an upgrade: subtracts varedi.mejora, refreshes both texts and saves. The save also
	/// plays the coin sound when effects are on.
	/// </summary>
	public void restarmonedas()
	{
		resmon = varedi.mejora;
		nummon = nummon - resmon;
		numerodemonedas.text = nummon.ToString();
		numerodemonedasaux.text = nummon.ToString();
		guardarmonedas();
	}

	/// <summary>
	/// Each cambiar* method copies one level from varedi into its field and saves it at once, so
	/// the edificios value must already be updated when it is called.
	/// </summary>
	public void cambiarcastillo()
	{
		niveldelcastillo = varedi.nivcas;
		guardarcastillo();
	}


	public void cambiaredificiohuevos()
	{
		niveldelhuevos = varedi.nivhue;
		guardaredificiohuevos();
	}

	public void cambiaredificiotiendatierra()
	{
		// The shop levels set here are read by the comprobartiendas* methods when they next run.
		niveldeltiendatierra = varedi.nivtietie;
		guardaredificiotiendatierra();
	}

	public void cambiaredificiotiendainfierno()
	{
		niveldeltiendainfierno = varedi.nivtieinf;
		guardaredificiotiendainfierno();
	}

	public void cambiaredificiotiendacielo()
	{
		niveldeltiendacielo = varedi.nivtiecie;
		guardaredificiotiendacielo();
	}

	public void cambiaredificiogemas1()
	{
		niveldelgemas = varedi.nivgem1;
		guardaredificiogemas1();
	}

	public void cambiaredificiohospital1()
	{
		niveldelhospital = varedi.nivhos1;
		guardaredificiohospital1();
	}

	public void cambiaredificiogemas2()
	{
		niveldelgemas2 = varedi.nivgem2;
		guardaredificiogemas2();
	}

	public void cambiaredificiohospital2()
	{
		niveldelhospital2 = varedi.nivhos2;
		guardaredificiohospital2();
	}

	public void cambiaredificiomonedas1()
	{
		// This level times ten is what each payout adds to acumuladomon1.
		niveldeledimon1 = varedi.nivmon1;
		guardaredificiomonedas1();
	}

	public void cambiaredificiomonedas2()
	{
		niveldeledimon2 = varedi.nivmon2;
		guardaredificiomonedas2();
	}

	/// <summary>
	/// Clears the static reference only when it points here, so destroying a duplicate leaves the
	/// live controller registered. After a reload, the new controller can then register itself.
	/// </summary>
	void OnDestroy()
	{
		if (instance == this)
		{
			instance = null;
		}
	}

	/// <summary>
	/// Serializable layout shared by every save file. Each guardar method writes a fresh instance
	/// with one field set and the rest at their defaults, and its cargar method reads back only
	/// that field. Because every value has its own file, saves never overwrite each other's values.
	/// </summary>
	[System.Serializable]
	class datosaguardar
	{
		public int puntuacionmaxima, nummon, totalgemas, totalhuevos, vidasextras, niveldelcastillo, niveldelhuevos, niveldeltiendatierra, niveldeltiendainfierno, niveldeltiendacielo, niveldelgemas, niveldelhospital, niveldelgemas2, niveldelhospital2, niveldeledimon1, niveldeledimon2;

		public float tiempomejoracas, tiempomejorahue, tiempomejoratietie, tiempomejoratieinf, tiempomejoratiecie, tiempomejoragem, tiempomejorahos, tiempomejoragem2, tiempomejorahos2, tiempomejoramon1, tiempomejoramon2;
		public int comprobantetiempo;
		public int acumuladohos1, acumuladohos2, acumuladogem1, acumuladogem2, acumuladomon2, acumuladomon1, acumuladohue;
		public int booldra2, booldra3, booldra4, booldra5, booldra6, booldra7, booldra8, booldra9, booldra10, booldra11, booldra12, booldra13, booldra14, booldra15, booldra16, booldra17, booldra18, booldra19, booldra20, booldra21, booldra22, booldra23, booldra24, booldra25;
		public int nummedallas, numerodeidioma;
		public int tuto2;
		public int tuto;
		public int mus;
		public int efe, seldra;
		public float tiempo;
		public int compra;
		public int ads;
		public int nummue;
	}

	/// <summary>
	/// Restricts deserialization to datosaguardar. The type name read from a file must equal its
	/// full name, which for this nested class is controlador+datosaguardar; any other name throws
	/// SerializationException out of the cargar method. The assembly name is not checked, but
	/// renaming or moving the class changes the full name and stops old files from loading.
	/// </summary>
	sealed class vinculadordatos : SerializationBinder
	{
		public override Type BindToType(string assemblyName, string typeName)
		{
			if (typeName == typeof(datosaguardar).FullName)
			{
				return typeof(datosaguardar);
			}
			throw new SerializationException("Tipo no permitido: " + typeName);
		}
	}

	/// <summary>
	/// Every save method has this shape. File.Create makes or truncates the file, so each save
	/// replaces the whole file with one serialized object.
	/// </summary>
	public void guardarrecord()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaa);
		datosaguardar datos = new datosaguardar();
		datos.puntuacionmaxima = puntuacionmaxima;

		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// All load methods share this shape. With no file, the field keeps its initializer: 3 eggs, 1
	/// extra life, level 1 for every building, tuto2 at 0 and tiempo at 1750.
	/// </summary>
	public void cargarrecord()
	{
		if (File.Exists(rutaa))
		{
			BinaryFormatter bf = new BinaryFormatter();
			// The binder is set on every load; without it, the formatter would resolve whatever
			// type the file names.
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaa, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			puntuacionmaxima = datos.puntuacionmaxima;
			archivo.Close();
		}
	}







	/// <summary>
	/// tuto2 is saved here after Start sets 1, botoneligetuidioma sets 1, aflechatuto sets 2 and
	/// resetear sets 0.
	/// </summary>
	public void guardartuto2()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutatuto2);
		datosaguardar datos = new datosaguardar();
		datos.tuto2 = tuto2;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargartuto2()
	{
		if (File.Exists(rutatuto2))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutatuto2, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			tuto2 = datos.tuto2;
			archivo.Close();
		}
	}






	/// <summary>
	/// nummedallas is loaded in Start and set to 0 by resetear.
	/// </summary>
	public void guardarmedallas()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutamedallas);
		datosaguardar datos = new datosaguardar();
		datos.nummedallas = nummedallas;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargarmedallas()
	{
		if (File.Exists(rutamedallas))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutamedallas, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			nummedallas = datos.nummedallas;
			archivo.Close();
		}
	}





	/// <summary>
	/// Each flag has its own save/load pair. The loads run from the comprobartiendas* methods
	/// according to shop level, and resetear saves 0 into every flag file.
	/// </summary>
	public void guardarbooldra2()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra2);
		datosaguardar datos = new datosaguardar();
		datos.booldra2 = booldra2;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded on every comprobartiendastierra call, whatever the level.
	/// </summary>
	public void cargarbooldra2()
	{
		if (File.Exists(rutabooldra2))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra2, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra2 = datos.booldra2;
			archivo.Close();
		}
	}


	public void guardarbooldra3()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra3);
		datosaguardar datos = new datosaguardar();
		datos.booldra3 = booldra3;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded on every comprobartiendastierra call, like booldra2.
	/// </summary>
	public void cargarbooldra3()
	{
		if (File.Exists(rutabooldra3))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra3, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra3 = datos.booldra3;
			archivo.Close();
		}
	}

	public void guardarbooldra4()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra4);
		datosaguardar datos = new datosaguardar();
		datos.booldra4 = booldra4;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded on every comprobartiendastierra call.
	/// </summary>
	public void cargarbooldra4()
	{
		if (File.Exists(rutabooldra4))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra4, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra4 = datos.booldra4;
			archivo.Close();
		}
	}


	public void guardarbooldra5()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra5);
		datosaguardar datos = new datosaguardar();
		datos.booldra5 = booldra5;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded on every comprobartiendastierra call.
	/// </summary>
	public void cargarbooldra5()
	{
		if (File.Exists(rutabooldra5))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra5, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra5 = datos.booldra5;
			archivo.Close();
		}
	}


	public void guardarbooldra6()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra6);
		datosaguardar datos = new datosaguardar();
		datos.booldra6 = booldra6;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendascielo from niveldeltiendacielo 2 up.
	/// </summary>
	public void cargarbooldra6()
	{
		if (File.Exists(rutabooldra6))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra6, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra6 = datos.booldra6;
			archivo.Close();
		}
	}


	public void guardarbooldra7()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra7);
		datosaguardar datos = new datosaguardar();
		datos.booldra7 = booldra7;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendastierra from niveldeltiendatierra 2 up.
	/// </summary>
	public void cargarbooldra7()
	{
		if (File.Exists(rutabooldra7))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra7, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra7 = datos.booldra7;
			archivo.Close();
		}
	}


	public void guardarbooldra8()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra8);
		datosaguardar datos = new datosaguardar();
		datos.booldra8 = booldra8;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendastierra from level 2 up, together with 7 and 9.
	/// </summary>
	public void cargarbooldra8()
	{
		if (File.Exists(rutabooldra8))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra8, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra8 = datos.booldra8;
			archivo.Close();
		}
	}


	public void guardarbooldra9()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra9);
		datosaguardar datos = new datosaguardar();
		datos.booldra9 = booldra9;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendastierra from level 2 up.
	/// </summary>
	public void cargarbooldra9()
	{
		if (File.Exists(rutabooldra9))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra9, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra9 = datos.booldra9;
			archivo.Close();
		}
	}


	public void guardarbooldra10()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra10);
		datosaguardar datos = new datosaguardar();
		datos.booldra10 = booldra10;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendasinfierno from niveldeltiendainfierno 2 up.
	/// </summary>
	public void cargarbooldra10()
	{
		if (File.Exists(rutabooldra10))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra10, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra10 = datos.booldra10;
			archivo.Close();
		}
	}


	public void guardarbooldra11()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra11);
		datosaguardar datos = new datosaguardar();
		datos.booldra11 = booldra11;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendastierra from level 3 up.
	/// </summary>
	public void cargarbooldra11()
	{
		if (File.Exists(rutabooldra11))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra11, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra11 = datos.booldra11;
			archivo.Close();
		}
	}


	public void guardarbooldra12()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra12);
		datosaguardar datos = new datosaguardar();
		datos.booldra12 = booldra12;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendasinfierno from level 3 up.
	/// </summary>
	public void cargarbooldra12()
	{
		if (File.Exists(rutabooldra12))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra12, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra12 = datos.booldra12;
			archivo.Close();
		}
	}


	public void guardarbooldra13()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra13);
		datosaguardar datos = new datosaguardar();
		datos.booldra13 = booldra13;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendastierra from level 3 up, together with 11.
	/// </summary>
	public void cargarbooldra13()
	{
		if (File.Exists(rutabooldra13))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra13, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra13 = datos.booldra13;
			archivo.Close();
		}
	}


	public void guardarbooldra14()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra14);
		datosaguardar datos = new datosaguardar();
		datos.booldra14 = booldra14;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendascielo from level 3 up.
	/// </summary>
	public void cargarbooldra14()
	{
		if (File.Exists(rutabooldra14))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra14, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra14 = datos.booldra14;
			archivo.Close();
		}
	}


	public void guardarbooldra15()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra15);
		datosaguardar datos = new datosaguardar();
		datos.booldra15 = booldra15;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendasinfierno from level 3 up, together with 12.
	/// </summary>
	public void cargarbooldra15()
	{
		if (File.Exists(rutabooldra15))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra15, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra15 = datos.booldra15;
			archivo.Close();
		}
	}


	public void guardarbooldra16()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra16);
		datosaguardar datos = new datosaguardar();
		datos.booldra16 = booldra16;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendascielo from level 4 up.
	/// </summary>
	public void cargarbooldra16()
	{
		if (File.Exists(rutabooldra16))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra16, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra16 = datos.booldra16;
			archivo.Close();
		}
	}


	public void guardarbooldra17()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra17);
		datosaguardar datos = new datosaguardar();
		datos.booldra17 = booldra17;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendastierra from level 4 up.
	/// </summary>
	public void cargarbooldra17()
	{
		if (File.Exists(rutabooldra17))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra17, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra17 = datos.booldra17;
			archivo.Close();
		}
	}


	public void guardarbooldra18()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra18);
		datosaguardar datos = new datosaguardar();
		datos.booldra18 = booldra18;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendascielo from level 4 up, together with 16.
	/// </summary>
	public void cargarbooldra18()
	{
		if (File.Exists(rutabooldra18))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra18, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra18 = datos.booldra18;
			archivo.Close();
		}
	}



	public void guardarbooldra19()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra19);
		datosaguardar datos = new datosaguardar();
		datos.booldra19 = booldra19;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendasinfierno from level 4 up.
	/// </summary>
	public void cargarbooldra19()
	{
		if (File.Exists(rutabooldra19))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra19, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra19 = datos.booldra19;
			archivo.Close();
		}
	}


	public void guardarbooldra20()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra20);
		datosaguardar datos = new datosaguardar();
		datos.booldra20 = booldra20;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendastierra from level 4 up, together with 17.
	/// </summary>
	public void cargarbooldra20()
	{
		if (File.Exists(rutabooldra20))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra20, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra20 = datos.booldra20;
			archivo.Close();
		}
	}


	public void guardarbooldra21()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra21);
		datosaguardar datos = new datosaguardar();
		datos.booldra21 = booldra21;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendascielo at level 5 only.
	/// </summary>
	public void cargarbooldra21()
	{
		if (File.Exists(rutabooldra21))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra21, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra21 = datos.booldra21;
			archivo.Close();
		}
	}


	public void guardarbooldra22()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra22);
		datosaguardar datos = new datosaguardar();
		datos.booldra22 = booldra22;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendasinfierno at level 5 only.
	/// </summary>
	public void cargarbooldra22()
	{
		if (File.Exists(rutabooldra22))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra22, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra22 = datos.booldra22;
			archivo.Close();
		}
	}


	public void guardarbooldra23()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra23);
		datosaguardar datos = new datosaguardar();
		datos.booldra23 = booldra23;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendascielo at level 5 only, together with 21.
	/// </summary>
	public void cargarbooldra23()
	{
		if (File.Exists(rutabooldra23))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra23, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra23 = datos.booldra23;
			archivo.Close();
		}
	}


	public void guardarbooldra24()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra24);
		datosaguardar datos = new datosaguardar();
		datos.booldra24 = booldra24;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendasinfierno at level 5 only, together with 22.
	/// </summary>
	public void cargarbooldra24()
	{
		if (File.Exists(rutabooldra24))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra24, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra24 = datos.booldra24;
			archivo.Close();
		}
	}



	public void guardarbooldra25()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutabooldra25);
		datosaguardar datos = new datosaguardar();
		datos.booldra25 = booldra25;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded by comprobartiendastierra at level 5 only.
	/// </summary>
	public void cargarbooldra25()
	{
		if (File.Exists(rutabooldra25))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutabooldra25, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			booldra25 = datos.booldra25;
			archivo.Close();
		}
	}




	/// <summary>
	/// Every coin save plays the coin sound when effects are on, so collecting through
	/// comprobarmonedas, spending through restarmonedas and resetear all make it.
	/// </summary>
	public void guardarmonedas()
	{
		if (efe == 1)
		{
			sonido.instancia.moneda.Play();
		}
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutamonedas);
		datosaguardar datos = new datosaguardar();
		datos.nummon = nummon;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargarmonedas()
	{
		if (File.Exists(rutamonedas))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutamonedas, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			nummon = datos.nummon;
			archivo.Close();
		}
	}


	/// <summary>
	/// Each save plays the shared pickup sound. That includes the save in Start after a life is
	/// charged and every life lost in comprobarmuerte.
	/// </summary>
	public void guardarvidas()
	{
		if (efe == 1)
		{
			sonido.instancia.huevogemavida.Play();
		}
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutavid);
		datosaguardar datos = new datosaguardar();
		datos.vidasextras = vidasextras;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Runs before Start charges a life. A missing file leaves 1, which Start turns into 0 and
	/// clamps back to 1.
	/// </summary>
	public void cargarvidas()
	{
		if (File.Exists(rutavid))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutavid, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			vidasextras = datos.vidasextras;
			archivo.Close();
		}
	}


	/// <summary>
	/// Plays the same shared sound as guardarvidas on every save.
	/// </summary>
	public void guardargemas()
	{
		if (efe == 1)
		{
			sonido.instancia.huevogemavida.Play();
		}
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutagemas);
		datosaguardar datos = new datosaguardar();
		datos.totalgemas = totalgemas;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargargemas()
	{
		if (File.Exists(rutagemas))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutagemas, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			totalgemas = datos.totalgemas;
			archivo.Close();
		}
	}


	/// <summary>
	/// Also plays the shared sound, including when resetear stores 3.
	/// </summary>
	public void guardarnumerodehuevos()
	{
		if (efe == 1)
		{
			sonido.instancia.huevogemavida.Play();
		}
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutanumerodehuevos);
		datosaguardar datos = new datosaguardar();
		datos.totalhuevos = totalhuevos;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// A missing file leaves the initializer 3.
	/// </summary>
	public void cargarnumerodehuevos()
	{
		if (File.Exists(rutanumerodehuevos))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutanumerodehuevos, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			totalhuevos = datos.totalhuevos;
			archivo.Close();
		}
	}

	/// <summary>
	/// Called by cambiarcastillo and by resetear with level 1.
	/// </summary>
	public void guardarcastillo()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaedicas);
		datosaguardar datos = new datosaguardar();
		datos.niveldelcastillo = niveldelcastillo;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargarcastillo()
	{
		if (File.Exists(rutaedicas))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaedicas, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			niveldelcastillo = datos.niveldelcastillo;
			archivo.Close();
		}
	}


	public void guardaredificiohuevos()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaedihue);
		datosaguardar datos = new datosaguardar();
		datos.niveldelhuevos = niveldelhuevos;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaredificiohuevos()
	{
		if (File.Exists(rutaedihue))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaedihue, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			niveldelhuevos = datos.niveldelhuevos;
			archivo.Close();
		}
	}

	/// <summary>
	/// Stores the level that decides how many booldra flags comprobartiendastierra loads.
	/// </summary>
	public void guardaredificiotiendatierra()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaeditietie);
		datosaguardar datos = new datosaguardar();
		datos.niveldeltiendatierra = niveldeltiendatierra;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaredificiotiendatierra()
	{
		if (File.Exists(rutaeditietie))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaeditietie, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			niveldeltiendatierra = datos.niveldeltiendatierra;
			archivo.Close();
		}
	}

	public void guardaredificiotiendainfierno()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaeditieinf);
		datosaguardar datos = new datosaguardar();
		datos.niveldeltiendainfierno = niveldeltiendainfierno;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaredificiotiendainfierno()
	{
		if (File.Exists(rutaeditieinf))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaeditieinf, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			niveldeltiendainfierno = datos.niveldeltiendainfierno;
			archivo.Close();
		}
	}

	public void guardaredificiotiendacielo()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaeditiecie);
		datosaguardar datos = new datosaguardar();
		datos.niveldeltiendacielo = niveldeltiendacielo;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaredificiotiendacielo()
	{
		if (File.Exists(rutaeditiecie))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaeditiecie, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			niveldeltiendacielo = datos.niveldeltiendacielo;
			archivo.Close();
		}
	}

	/// <summary>
	/// This level is what each payout adds to acumuladogem1.
	/// </summary>
	public void guardaredificiogemas1()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaedigem);
		datosaguardar datos = new datosaguardar();
		datos.niveldelgemas = niveldelgemas;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaredificiogemas1()
	{
		if (File.Exists(rutaedigem))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaedigem, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			niveldelgemas = datos.niveldelgemas;
			archivo.Close();
		}
	}

	/// <summary>
	/// Stored level feeds acumuladomon1 at ten per level in mirarcuantosesuma.
	/// </summary>
	public void guardaredificiomonedas1()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaedimon1);
		datosaguardar datos = new datosaguardar();
		datos.niveldeledimon1 = niveldeledimon1;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaredificiomonedas1()
	{
		if (File.Exists(rutaedimon1))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaedimon1, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			niveldeledimon1 = datos.niveldeledimon1;
			archivo.Close();
		}
	}

	public void guardaredificiomonedas2()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaedimon2);
		datosaguardar datos = new datosaguardar();
		datos.niveldeledimon2 = niveldeledimon2;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaredificiomonedas2()
	{
		if (File.Exists(rutaedimon2))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaedimon2, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			niveldeledimon2 = datos.niveldeledimon2;
			archivo.Close();
		}
	}

	public void guardaredificiogemas2()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaedigem2);
		datosaguardar datos = new datosaguardar();
		datos.niveldelgemas2 = niveldelgemas2;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaredificiogemas2()
	{
		if (File.Exists(rutaedigem2))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaedigem2, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			niveldelgemas2 = datos.niveldelgemas2;
			archivo.Close();
		}
	}

	public void guardaredificiohospital2()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaedihos2);
		datosaguardar datos = new datosaguardar();
		datos.niveldelhospital2 = niveldelhospital2;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaredificiohospital2()
	{
		if (File.Exists(rutaedihos2))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaedihos2, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			niveldelhospital2 = datos.niveldelhospital2;
			archivo.Close();
		}
	}

	/// <summary>
	/// This level is what each payout adds to acumuladohos1.
	/// </summary>
	public void guardaredificiohospital1()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaedihos);
		datosaguardar datos = new datosaguardar();
		datos.niveldelhospital = niveldelhospital;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaredificiohospital1()
	{
		if (File.Exists(rutaedihos))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaedihos, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			niveldelhospital = datos.niveldelhospital;
			archivo.Close();
		}
	}

	/// <summary>
	/// The acumulado* counters are saved after each payout and after generar* empties them, so
	/// pending pickups survive a reload until spawned.
	/// </summary>
	public void guardaracumuladohos1()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaacuhos1);
		datosaguardar datos = new datosaguardar();
		datos.acumuladohos1 = acumuladohos1;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaracumuladohos1()
	{
		if (File.Exists(rutaacuhos1))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaacuhos1, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			acumuladohos1 = datos.acumuladohos1;
			archivo.Close();
		}
	}

	public void guardaracumuladohos2()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaacuhos2);
		datosaguardar datos = new datosaguardar();
		datos.acumuladohos2 = acumuladohos2;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaracumuladohos2()
	{
		if (File.Exists(rutaacuhos2))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaacuhos2, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			acumuladohos2 = datos.acumuladohos2;
			archivo.Close();
		}
	}

	public void guardaracumuladogem1()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaacugem1);
		datosaguardar datos = new datosaguardar();
		datos.acumuladogem1 = acumuladogem1;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaracumuladogem1()
	{
		if (File.Exists(rutaacugem1))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaacugem1, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			acumuladogem1 = datos.acumuladogem1;
			archivo.Close();
		}
	}


	public void guardaracumuladogem2()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaacugem2);
		datosaguardar datos = new datosaguardar();
		datos.acumuladogem2 = acumuladogem2;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaracumuladogem2()
	{
		if (File.Exists(rutaacugem2))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaacugem2, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			acumuladogem2 = datos.acumuladogem2;
			archivo.Close();
		}
	}



	public void guardaracumuladomon1()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaacumon1);
		datosaguardar datos = new datosaguardar();
		datos.acumuladomon1 = acumuladomon1;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaracumuladomon1()
	{
		if (File.Exists(rutaacumon1))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaacumon1, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			acumuladomon1 = datos.acumuladomon1;
			archivo.Close();
		}
	}

	public void guardaracumuladomon2()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaacumon2);
		datosaguardar datos = new datosaguardar();
		datos.acumuladomon2 = acumuladomon2;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaracumuladomon2()
	{
		if (File.Exists(rutaacumon2))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaacumon2, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			acumuladomon2 = datos.acumuladomon2;
			archivo.Close();
		}
	}

	public void guardaracumuladohue()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaacuhue);
		datosaguardar datos = new datosaguardar();
		datos.acumuladohue = acumuladohue;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaracumuladohue()
	{
		if (File.Exists(rutaacuhue))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaacuhue, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			acumuladohue = datos.acumuladohue;
			archivo.Close();
		}
	}

	/// <summary>
	/// Plays the button sound when effects are on; resetear also calls it to store 0.
	/// </summary>
	public void guardaridioma()
	{
		if (efe == 1)
		{
			sonido.instancia.boton.Play();
		}
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaidi);
		datosaguardar datos = new datosaguardar();
		datos.numerodeidioma = numerodeidioma;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargaridioma()
	{
		if (File.Exists(rutaidi))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaidi, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			numerodeidioma = datos.numerodeidioma;
			archivo.Close();
		}
	}

	/// <summary>
	/// Acts only when called in the frame the space key goes down. It zeroes or restores
	/// currencies, levels, flags, language, tutorial stage, best score, medals and pending pickups,
	/// and stores ads as 1, saving each value. mus, efe, compra, the dragon choice, nummue and
	/// tiempo are left as they are.
	/// </summary>
	public void resetear()
	{
		if (Input.GetKeyDown("space"))
		{
			totalgemas = 0;
			guardargemas();
			nummon = 0;
			guardarmonedas();
			totalhuevos = 3;
			guardarnumerodehuevos();
			// Stored as 0; the next Start takes it to -1 and clamps it to 1.
			vidasextras = 0;
			guardarvidas();
			numerodemonedas.text = nummon.ToString();
			huevostext.text = totalhuevos.ToString();
			gemastext.text = totalgemas.ToString();
			vidasextrastext.text = vidasextras.ToString();
			numerodemonedasaux.text = nummon.ToString();
			huevostextaux.text = totalhuevos.ToString();
			gemastextaux.text = totalgemas.ToString();
			vidasextrastextaux.text = vidasextras.ToString();

			// Levels are reset on the edificios side too, so a later cambiar* call does not copy
			// an old level back.
			varedi.nivcas = 1;
			varedi.nivgem1 = 1;
			varedi.nivgem2 = 1;
			varedi.nivhos1 = 1;
			varedi.nivhos2 = 1;
			varedi.nivmon1 = 1;
			varedi.nivmon2 = 1;
			varedi.nivhue = 1;
			varedi.nivtietie = 1;
			varedi.nivtieinf = 1;
			varedi.nivtiecie = 1;
			niveldelcastillo = 1;
			niveldeledimon1 = 1;
			niveldeledimon2 = 1;
			niveldelgemas = 1;
			niveldelgemas2 = 1;
			niveldelhospital = 1;
			niveldelhospital2 = 1;
			niveldelhuevos = 1;
			niveldeltiendacielo = 1;
			niveldeltiendainfierno = 1;
			niveldeltiendatierra = 1;

			guardarcastillo();
			guardaredificiogemas1();
			guardaredificiogemas2();
			guardaredificiohospital1();
			guardaredificiohospital2();
			guardaredificiohuevos();
			guardaredificiomonedas1();
			guardaredificiomonedas2();
			guardaredificiotiendacielo();
			guardaredificiotiendainfierno();
			guardaredificiotiendatierra();


			booldra2 = 0;
			booldra3 = 0;
			booldra4 = 0;
			booldra5 = 0;
			booldra6 = 0;
			booldra7 = 0;
			booldra8 = 0;
			booldra9 = 0;
			booldra10 = 0;
			booldra11 = 0;
			booldra12 = 0;
			booldra13 = 0;
			booldra14 = 0;
			booldra15 = 0;
			booldra16 = 0;
			booldra17 = 0;
			booldra18 = 0;
			booldra19 = 0;
			booldra20 = 0;
			booldra21 = 0;
			booldra22 = 0;
			booldra23 = 0;
			booldra24 = 0;
			booldra25 = 0;
			guardarbooldra2();
			guardarbooldra3();
			guardarbooldra4();
			guardarbooldra5();
			guardarbooldra6();
			guardarbooldra7();
			guardarbooldra8();
			guardarbooldra9();
			guardarbooldra10();
			guardarbooldra11();
			guardarbooldra12();
			guardarbooldra13();
			guardarbooldra14();
			guardarbooldra15();
			guardarbooldra16();
			guardarbooldra17();
			guardarbooldra18();
			guardarbooldra19();
			guardarbooldra20();
			guardarbooldra21();
			guardarbooldra22();
			guardarbooldra23();
			guardarbooldra24();
			guardarbooldra25();

			numerodeidioma = 0;
			guardaridioma();

			// LoadScene does not swap the scene at once, so the saves after it still run on this
			// controller and are on disk when the new Start loads them.
			reiniciar();
			// With tuto2 at 0 and the language at 0, the next Start shows the language prompt
			// again.
			tuto2 = 0;
			guardartuto2();
			puntuacionmaxima = 0;
			guardarrecord();
			nummedallas = 0;
			guardarmedallas();
			acumuladogem1 = 0;
			acumuladogem2 = 0;
			acumuladohos1 = 0;
			acumuladohos2 = 0;
			acumuladohue = 0;
			acumuladomon1 = 0;
			acumuladomon2 = 0;
			guardaracumuladogem1();
			guardaracumuladogem2();
			guardaracumuladohos1();
			guardaracumuladohos2();
			guardaracumuladohue();
			guardaracumuladomon1();
			guardaracumuladomon2();
			ads = 1;
			guardarads();
		}
	}


	public void guardarmusica()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutamus);
		datosaguardar datos = new datosaguardar();
		datos.mus = mus;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// Loaded first in Start; resetear never changes it.
	/// </summary>
	public void cargarmusica()
	{
		if (File.Exists(rutamus))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutamus, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			mus = datos.mus;
			archivo.Close();
		}
	}

	public void guardarnumerodemuertes()
	{

		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutanummue);
		datosaguardar datos = new datosaguardar();
		datos.nummue = nummue;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargarnumerodemuertes()
	{
		if (File.Exists(rutanummue))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutanummue, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			nummue = datos.nummue;
			archivo.Close();
		}
	}

	/// <summary>
	/// efe must be loaded before the first sound plays; Start calls cargarefectos second, before
	/// the opening sound.
	/// </summary>
	public void guardarefectos()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaefe);
		datosaguardar datos = new datosaguardar();
		datos.efe = efe;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargarefectos()
	{
		if (File.Exists(rutaefe))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaefe, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			efe = datos.efe;
			archivo.Close();
		}
	}


	/// <summary>
	/// Stores vardra.numerodedragon under the seldra field. cargarseldra writes it back to vardra
	/// before Start passes it to gestionaranimcambio.
	/// </summary>
	public void guardarseldra()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaseldra);
		datosaguardar datos = new datosaguardar();
		datos.seldra = vardra.numerodedragon;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargarseldra()
	{
		if (File.Exists(rutaseldra))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaseldra, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			vardra.numerodedragon = datos.seldra;
			archivo.Close();
		}
	}




	public void guardartiempo()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutatiempo);
		datosaguardar datos = new datosaguardar();
		datos.tiempo = tiempo;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	/// <summary>
	/// A missing file keeps the initializer 1750.
	/// </summary>
	public void cargartiempo()
	{
		if (File.Exists(rutatiempo))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutatiempo, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			tiempo = datos.tiempo;
			archivo.Close();
		}
	}

	/// <summary>
	/// When already signed in, runs Play Games authentication again with false as the second
	/// argument; otherwise it uses the generic Social sign-in. Both results are ignored.
	/// </summary>
	public void botongoogle()
	{
		if (Social.localUser.authenticated)
		{
			((PlayGamesPlatform)Social.Active).Authenticate((bool success) => { }, false);
		}
		else
		{
			Social.localUser.Authenticate((bool success) => { });
		}
	}

	/// <summary>
	/// Shows the leaderboard only when signed in. Otherwise it only starts sign-in, and the player
	/// has to press again to see the board.
	/// </summary>
	public void botonrankin()
	{
		if (Social.localUser.authenticated)
		{
			((PlayGamesPlatform)Social.Active).ShowLeaderboardUI("LEADERBOARD_ID");
		}
		else
		{
			Social.localUser.Authenticate((bool success) => { });
		}
	}

	/// <summary>
	/// Same pattern for the achievements screen: sign-in only when signed out, a second press shows
	/// it.
	/// </summary>
	public void botonmedall()
	{
		if (Social.localUser.authenticated)
		{
			Social.Active.ShowAchievementsUI();
		}
		else
		{
			Social.localUser.Authenticate((bool success) => { });
		}
	}




	/// <summary>
	/// compra is loaded in Start and stored as 1 after every death.
	/// </summary>
	public void guardarcompra()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutacompra);
		datosaguardar datos = new datosaguardar();
		datos.compra = compra;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargarcompra()
	{
		if (File.Exists(rutacompra))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutacompra, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			compra = datos.compra;
			archivo.Close();
		}
	}





	/// <summary>
	/// ads is loaded in Start and stored as 1 by resetear.
	/// </summary>
	public void guardarads()
	{
		BinaryFormatter bf = new BinaryFormatter();
		FileStream archivo = File.Create(rutaads);
		datosaguardar datos = new datosaguardar();
		datos.ads = ads;
		bf.Serialize(archivo, datos);
		archivo.Close();
	}

	public void cargarads()
	{
		if (File.Exists(rutaads))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new vinculadordatos();
			FileStream archivo = File.Open(rutaads, FileMode.Open);
			datosaguardar datos = (datosaguardar)bf.Deserialize(archivo);
			ads = datos.ads;
			archivo.Close();
		}
	}


	/// <summary>
	/// Leaves the first prompt for the language menu. tuto2 becomes 1 and is saved so the prompt
	/// won't show again. Time stays frozen, pausa opens its menu with botonregresarmain1 hidden so
	/// a language must be picked, and tutoidi is set.
	/// </summary>
	public void botoneligetuidioma()
	{
		tuto2 = 1;
		guardartuto2();
		imagenelegiridioma.SetActive(false);
		Time.timeScale = 0;
		pausa.instancia.botonmenuidiomas();
		imagenelegiridioma.SetActive(false);
		pausa.instancia.botonregresarmain1.SetActive(false);
		elijetuidioma.SetActive(true);
		tutoidi = true;
	}

	/// <summary>
	/// The checks run from 9 down so each call advances one panel. With numtuto 3, panel 4 is shown
	/// and numtuto becomes 4, and the later checks for 3, 2 and 1 no longer match. In ascending
	/// order, one call would run straight through to panel 9.
	/// </summary>
	public void aflechatuto()
	{
		// Last panel: stores tuto2 = 2, zeroes and saves the best score, dropping any score from
		// the tutorial, and reloads. After the reload, tuto2 above 1 turns on the intro and the
		// idle countdown.
		if (numtuto == 9)
		{
			tuto2 = 2;
			guardartuto2();
			tuto9.SetActive(false);
			tuto9text.SetActive(false);
			puntuacionmaxima = 0;
			guardarrecord();
			reiniciar();
		}

		if (numtuto == 8)
		{
			tuto8.SetActive(false);
			tuto9.SetActive(true);
			numtuto = 9;
			tuto8text.SetActive(false);
			tuto9text.SetActive(true);
		}

		if (numtuto == 7)
		{
			tuto7.SetActive(false);
			tuto8.SetActive(true);
			numtuto = 8;
			tuto7text.SetActive(false);
			tuto8text.SetActive(true);
		}

		if (numtuto == 6)
		{
			tuto6.SetActive(false);
			tuto7.SetActive(true);
			numtuto = 7;
			tuto6text.SetActive(false);
			tuto7text.SetActive(true);
		}

		if (numtuto == 5)
		{
			tuto5.SetActive(false);
			tuto6.SetActive(true);
			numtuto = 6;
			tuto5text.SetActive(false);
			tuto6text.SetActive(true);
		}

		if (numtuto == 4)
		{
			tuto4.SetActive(false);
			tuto5.SetActive(true);
			numtuto = 5;
			tuto4text.SetActive(false);
			tuto5text.SetActive(true);
		}

		if (numtuto == 3)
		{
			tuto3.SetActive(false);
			tuto4.SetActive(true);
			numtuto = 4;
			tuto3text.SetActive(false);
			tuto4text.SetActive(true);
		}

		if (numtuto == 2)
		{
			// tuto2ga is panel 2; it is a separate field from the tuto2 stage counter.
			tuto2ga.SetActive(false);
			tuto3.SetActive(true);
			numtuto = 3;
			tuto2text.SetActive(false);
			tuto3text.SetActive(true);
		}

		if (numtuto == 1)
		{
			tuto1.SetActive(false);
			tuto2ga.SetActive(true);
			tuto1text.SetActive(false);
			tuto2text.SetActive(true);
			numtuto = 2;
		}
	}
}
