/*
 * Runs the building-upgrade panel for eleven buildings: a castle, two gem buildings, two
 * hospitals, two coin buildings, an egg building and three shops. Each building has five sprite
 * objects, one per level. A trigger method stores the selected building's id in nivdra, and every
 * later branch dispatches on that id. botonmejora pauses the game and opens the panel: comnivmej
 * prices the next level and fills the texts, and movyactedimejora shows a preview of the
 * next-level sprite. botonmejoraedificios checks the castle-level rule, and funcioncastillo
 * charges coins and calls mejoraconcrono, which raises the level and writes it back to
 * controlador. botonregresar closes the panel, restores time and puts the sprites back in their
 * scene positions.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;



/// <summary>
/// Holds a static instance, and reads and writes building levels through varcon,
/// controlador.instance, mundos.instancia, textos.instancia, sonido.instancia, pausa.instancia and
/// dragon.instancia.
/// </summary>
public class edificios : MonoBehaviour
{
	/// <summary>
	/// Set in Awake to the first live instance and cleared in OnDestroy when that same instance
	/// goes away.
	/// </summary>
	public static edificios instancia;
	/// <summary>
	/// castillo1 to castillo5 are the castle sprites for levels 1 to 5. Each building below follows
	/// the same numbering, and only the index that matches the building's level is meant to be
	/// visible outside the panel.
	/// </summary>
	public GameObject castillo1;
	public GameObject castillo2;
	public GameObject castillo3;
	public GameObject castillo4;
	public GameObject castillo5;
	/// <summary>
	/// Both hospital buildings (nivhos1 and nivhos2) drive these same five objects. Whichever of
	/// geshospital1 or geshospital2 runs last decides which level they show.
	/// </summary>
	public GameObject hospital1;
	public GameObject hospital2;
	public GameObject hospital3;
	public GameObject hospital4;
	public GameObject hospital5;
	/// <summary>
	/// Shared by both gem buildings (nivgem1 and nivgem2) in the same way as the hospital objects.
	/// </summary>
	public GameObject gemas1;
	public GameObject gemas2;
	public GameObject gemas3;
	public GameObject gemas4;
	public GameObject gemas5;
	/// <summary>
	/// Shared by both coin buildings (nivmon1 and nivmon2).
	/// </summary>
	public GameObject monedas1;
	public GameObject monedas2;
	public GameObject monedas3;
	public GameObject monedas4;
	public GameObject monedas5;
	public GameObject huevos1;
	public GameObject huevos2;
	public GameObject huevos3;
	public GameObject huevos4;
	public GameObject huevos5;
	public GameObject tiendatierra1;
	public GameObject tiendatierra2;
	public GameObject tiendatierra3;
	public GameObject tiendatierra4;
	public GameObject tiendatierra5;
	public GameObject tiendacielo1;
	public GameObject tiendacielo2;
	public GameObject tiendacielo3;
	public GameObject tiendacielo4;
	public GameObject tiendacielo5;
	public GameObject tiendainfierno1;
	public GameObject tiendainfierno2;
	public GameObject tiendainfierno3;
	public GameObject tiendainfierno4;
	public GameObject tiendainfierno5;
	/// <summary>
	/// The button that opens the upgrade panel. activarbotones shows it, and noedificiotriger and
	/// botonmejora hide it.
	/// </summary>
	public GameObject botonmejoras;
	public GameObject fondoopcedi;
	public GameObject regresar;
	public GameObject botonpausar1;
	public GameObject botonpausar2;
	public GameObject botonpausar4;
	public GameObject botonmejoraredi;
	public Text premejtext;
	public Text nombreedificiotext;
	public Text niveledificiotext;
	public Text niveledificio2text;
	public controlador varcon;
	public GameObject tablademedallas;
	public GameObject premejtextobj;
	/// <summary>
	/// Snapshot of varcon.nummon taken in funcioncastillo just before mejora is compared with it.
	/// </summary>
	public int varmon;
	public Text disopro;
	/// <summary>
	/// Id of the selected building, written only by the trigger methods and by the fallback in
	/// botonmejoraedificios. Valid ids are 2, 3, 4, 6, 11, 13, 25, 26, 31, 32 and 36. Any other
	/// value matches no branch anywhere in the class.
	/// </summary>
	public int nivdra;
	public GameObject textovalorprogame;
	public GameObject textodesgame;
	public GameObject niveledificio2textgame;
	/// <summary>
	/// numaux1 to numaux10 are shown only in the castle panel (nivdra 2) and hidden again by
	/// botonregresar.
	/// </summary>
	public GameObject numaux1;
	public GameObject numaux2;
	public GameObject numaux3;
	public GameObject numaux4;
	public GameObject numaux5;
	public GameObject numaux6;
	public GameObject numaux7;
	public GameObject numaux8;
	public GameObject numaux9;
	public GameObject numaux10;
	/// <summary>
	/// Texts for the numaux objects. comnivmej sets all ten to the same value, one level above the
	/// castle's next level and capped at 5.
	/// </summary>
	public Text numaux1obj;
	public Text numaux2obj;
	public Text numaux3obj;
	public Text numaux4obj;
	public Text numaux5obj;
	public Text numaux6obj;
	public Text numaux7obj;
	public Text numaux8obj;
	public Text numaux9obj;
	public Text numaux10obj;
	public GameObject medallavidas;
	public GameObject medallamonedas;
	public GameObject medallahuevos;
	public GameObject medallagemas;
	public GameObject medallatiendatierra;
	public GameObject medallatiendacielo;
	public GameObject medallatiendainfierno;
	public GameObject imagengemas;
	public GameObject imagenvidas;
	public GameObject imagenmonedas;
	public GameObject imagenhuevos;
	/// <summary>
	/// imagendragon6 to imagendragon25 are turned on level by level in the shop branches of
	/// comnivmej. Nothing in this class turns them off except botonregresar and, for 11 to 25, the
	/// fallback in botonmejoraedificios.
	/// </summary>
	public GameObject imagendragon6;
	public GameObject imagendragon7;
	public GameObject imagendragon8;
	public GameObject imagendragon9;
	public GameObject imagendragon10;
	public GameObject imagendragon11;
	public GameObject imagendragon12;
	public GameObject imagendragon13;
	public GameObject imagendragon14;
	public GameObject imagendragon15;
	public GameObject imagendragon16;
	public GameObject imagendragon17;
	public GameObject imagendragon18;
	public GameObject imagendragon19;
	public GameObject imagendragon20;
	public GameObject imagendragon21;
	public GameObject imagendragon22;
	public GameObject imagendragon23;
	public GameObject imagendragon24;
	public GameObject imagendragon25;
	public GameObject imagenmejorando;
	public Text imagenmejorandotexto;
	public Text minutosdejuego;
	public Text volver;
	public Text textovalorpro;
	public Text desbloqueas;
	/// <summary>
	/// Shown by botonregresar when any building at all, not just the selected one, has reached
	/// level 5. botonmejora hides it again.
	/// </summary>
	public GameObject imagenproximamente;
	public GameObject botonterminarmejora;
	public int preciotiempo;
	public Text preciotiempotext;
	public Text numeroproducciontext;
	public GameObject numeroproduccion;
	public dragon vardra;

	/// <summary>
	/// Building levels used by every branch, in the range 1 to 5. Awake copies them from varcon,
	/// and mejoraconcrono increments them and writes them back.
	/// </summary>
	public int nivcas=1;
	public int nivhos1=1;
	public int nivgem1=1;
	public int nivhos2=1;
	public int nivgem2=1;
	public int nivmon1=1;
	public int nivmon2=1;
	public int nivhue=1;
	public int nivtietie=1;
	public int nivtieinf=1;
	public int nivtiecie=1;
	/// <summary>
	/// Price of the next level for the selected building, set by comnivmej. A value of 0 means
	/// there is no price, either because the building is at level 5 or because nivdra matches
	/// nothing.
	/// </summary>
	public int mejora=1;
	
	/// <summary>
	/// Loads, places and reads every building's state before registering the singleton.
	/// </summary>
	void Awake()
	{
		// These controlador calls run first, so the level copies below take whatever varcon holds
		// after them.
		controlador.instance.cargarcastillo();
		controlador.instance.cargaredificiogemas1();
		controlador.instance.cargaredificiohospital1();
		controlador.instance.cargaredificiogemas2();
		controlador.instance.cargaredificiohospital2();
		controlador.instance.cargaredificiomonedas1();
		controlador.instance.cargaredificiomonedas2();
		controlador.instance.cargaredificiohuevos();
		controlador.instance.cargaredificiotiendatierra();
		controlador.instance.cargaredificiotiendainfierno();
		controlador.instance.cargaredificiotiendacielo();
		// Puts every sprite at its in-scene position. Any preview offset applied earlier by
		// movyactedimejora is undone here.
		moverhospitalnormal();
		movercastillosnormal();
		movergemasnormal();
		movermonedasnormal();
		moverhuevosnormal();
		movertiendatierranormal();
		movertiendainfiernonormal();
		movertiendacielonormal();
		// Copies of the persisted levels. All the visibility and price logic reads these fields,
		// not varcon.
		nivcas=varcon.niveldelcastillo;
		nivgem1=varcon.niveldelgemas;
		nivhos1=varcon.niveldelhospital;
		nivgem2=varcon.niveldelgemas2;
		nivhos2=varcon.niveldelhospital2;
		nivmon1=varcon.niveldeledimon1;
		nivmon2=varcon.niveldeledimon2;
		nivhue=varcon.niveldelhuevos;
		nivtietie=varcon.niveldeltiendatierra;
		nivtieinf=varcon.niveldeltiendainfierno;
		nivtiecie=varcon.niveldeltiendacielo;
		// The singleton check runs last, so a duplicate still performs all the loading and moving
		// above before its GameObject is destroyed.
		if(instancia == null) 
		{
			instancia = this;
		}
		else if(instancia != this)      
		{
			Destroy(gameObject);
			Debug.LogWarning("El controlador ya fue instanciado ");
		}
	}
	/// <summary>
	/// Shows the castle sprite for nivcas and hides only its immediate neighbours. For example,
	/// nivcas 3 turns castillo2 off, castillo3 on and castillo4 off. A sprite two steps away keeps
	/// whatever state it had, and a level outside 1 to 5 changes nothing.
	/// </summary>
	public void gescastillos()
	{
		if(nivcas==1)
		{
			castillo1.SetActive (true);
			castillo2.SetActive (false);
		}
		if(nivcas==2)
		{
			castillo3.SetActive (false);
			castillo2.SetActive (true);
			castillo1.SetActive (false);
		}
		if(nivcas==3)
		{
			castillo2.SetActive (false);
			castillo3.SetActive (true);
			castillo4.SetActive (false);
		}
		if(nivcas==4)
		{
			castillo3.SetActive (false);
			castillo4.SetActive (true);
			castillo5.SetActive (false);
		}
		if(nivcas==5)
		{
			castillo4.SetActive (false);
			castillo5.SetActive (true);
		}
	}
	/// <summary>
	/// Hides the current castle sprite and its neighbours: 1 and 2 at level 1, and 4 and 5 at level
	/// 5. As with gescastillos, sprites further away are left alone.
	/// </summary>
	public void nogescastillos()
	{
		if(nivcas==1)
		{
			castillo1.SetActive (false);
			castillo2.SetActive (false);
		}
		if(nivcas==2)
		{
			castillo1.SetActive (false);
			castillo2.SetActive (false);
			castillo3.SetActive (false);
		}
		if(nivcas==3)
		{
			castillo2.SetActive (false);
			castillo3.SetActive (false);
			castillo4.SetActive (false);
		}
		if(nivcas==4)
		{
			castillo3.SetActive (false);
			castillo4.SetActive (false);
			castillo5.SetActive (false);
		}
		if(nivcas==5)
		{
			castillo5.SetActive (false);
			castillo4.SetActive (false);
		}
	}
	/// <summary>
	/// Same neighbour pattern as gescastillos, driven by nivhue. For example, nivhue 5 hides
	/// huevos4 and shows huevos5.
	/// </summary>
	public void geshuevos()
	{
		if(nivhue==1)
		{
			huevos1.SetActive (true);
			huevos2.SetActive (false);
		}
		if(nivhue==2)
		{
			huevos3.SetActive (false);
			huevos2.SetActive (true);
			huevos1.SetActive (false);
		}
		if(nivhue==3)
		{
			huevos2.SetActive (false);
			huevos3.SetActive (true);
			huevos4.SetActive (false);
		}
		if(nivhue==4)
		{
			huevos3.SetActive (false);
			huevos4.SetActive (true);
			huevos5.SetActive (false);
		}
		if(nivhue==5)
		{
			huevos4.SetActive (false);
			huevos5.SetActive (true);
		}
	}
	/// <summary>
	/// Hides the egg sprite for nivhue together with its neighbours.
	/// </summary>
	public void nogeshuevos()
	{
		if(nivhue==1)
		{
			huevos1.SetActive (false);
			huevos2.SetActive (false);
		}
		if(nivhue==2)
		{
			huevos1.SetActive (false);
			huevos2.SetActive (false);
			huevos3.SetActive (false);
		}
		if(nivhue==3)
		{
			huevos2.SetActive (false);
			huevos3.SetActive (false);
			huevos4.SetActive (false);
		}
		if(nivhue==4)
		{
			huevos3.SetActive (false);
			huevos4.SetActive (false);
			huevos5.SetActive (false);
		}
		if(nivhue==5)
		{
			huevos4.SetActive (false);
			huevos5.SetActive (false);
		}
	}
	/// <summary>
	/// Same neighbour pattern for the earth shop (nivtietie). For example, level 2 hides
	/// tiendatierra1 and tiendatierra3 and shows tiendatierra2.
	/// </summary>
	public void gestiendatierra()
	{
		if(nivtietie==1)
		{
			tiendatierra1.SetActive (true);
			tiendatierra2.SetActive (false);
		}
		if(nivtietie==2)
		{
			tiendatierra3.SetActive (false);
			tiendatierra2.SetActive (true);
			tiendatierra1.SetActive (false);
		}
		if(nivtietie==3)
		{
			tiendatierra2.SetActive (false);
			tiendatierra3.SetActive (true);
			tiendatierra4.SetActive (false);
		}
		if(nivtietie==4)
		{
			tiendatierra3.SetActive (false);
			tiendatierra4.SetActive (true);
			tiendatierra5.SetActive (false);
		}
		if(nivtietie==5)
		{
			tiendatierra4.SetActive (false);
			tiendatierra5.SetActive (true);
		}
	}
	/// <summary>
	/// Hides the earth shop sprite for nivtietie together with its neighbours.
	/// </summary>
	public void nogestiendatierra()
	{
		if(nivtietie==1)
		{
			tiendatierra1.SetActive (false);
			tiendatierra2.SetActive (false);
		}
		if(nivtietie==2)
		{
			tiendatierra1.SetActive (false);
			tiendatierra2.SetActive (false);
			tiendatierra3.SetActive (false);
		}
		if(nivtietie==3)
		{
			tiendatierra2.SetActive (false);
			tiendatierra3.SetActive (false);
			tiendatierra4.SetActive (false);
		}
		if(nivtietie==4)
		{
			tiendatierra3.SetActive (false);
			tiendatierra4.SetActive (false);
			tiendatierra5.SetActive (false);
		}
		if(nivtietie==5)
		{
			tiendatierra4.SetActive (false);
			tiendatierra5.SetActive (false);
		}
	}
	/// <summary>
	/// Same neighbour pattern for the hell shop, driven by nivtieinf.
	/// </summary>
	public void gestiendainfierno()
	{
		if(nivtieinf==1)
		{
			tiendainfierno1.SetActive (true);
			tiendainfierno2.SetActive (false);
		}
		if(nivtieinf==2)
		{
			tiendainfierno3.SetActive (false);
			tiendainfierno2.SetActive (true);
			tiendainfierno1.SetActive (false);
		}
		if(nivtieinf==3)
		{
			tiendainfierno2.SetActive (false);
			tiendainfierno3.SetActive (true);
			tiendainfierno4.SetActive (false);
		}
		if(nivtieinf==4)
		{
			tiendainfierno3.SetActive (false);
			tiendainfierno4.SetActive (true);
			tiendainfierno5.SetActive (false);
		}
		if(nivtieinf==5)
		{
			tiendainfierno4.SetActive (false);
			tiendainfierno5.SetActive (true);
		}
	}
	/// <summary>
	/// Hides the hell shop sprite for nivtieinf together with its neighbours.
	/// </summary>
	public void nogestiendainfierno()
	{
		if(nivtieinf==1)
		{
			tiendainfierno1.SetActive (false);
			tiendainfierno2.SetActive (false);
		}
		if(nivtieinf==2)
		{
			tiendainfierno1.SetActive (false);
			tiendainfierno2.SetActive (false);
			tiendainfierno3.SetActive (false);
		}
		if(nivtieinf==3)
		{
			tiendainfierno2.SetActive (false);
			tiendainfierno3.SetActive (false);
			tiendainfierno4.SetActive (false);
		}
		if(nivtieinf==4)
		{
			tiendainfierno3.SetActive (false);
			tiendainfierno4.SetActive (false);
			tiendainfierno5.SetActive (false);
		}
		if(nivtieinf==5)
		{
			tiendainfierno4.SetActive (false);
			tiendainfierno5.SetActive (false);
		}
	}
	/// <summary>
	/// Same neighbour pattern for the sky shop, driven by nivtiecie.
	/// </summary>
	public void gestiendacielo()
	{
		if(nivtiecie==1)
		{
			tiendacielo1.SetActive (true);
			tiendacielo2.SetActive (false);
		}
		if(nivtiecie==2)
		{
			tiendacielo3.SetActive (false);
			tiendacielo2.SetActive (true);
			tiendacielo1.SetActive (false);
		}
		if(nivtiecie==3)
		{
			tiendacielo2.SetActive (false);
			tiendacielo3.SetActive (true);
			tiendacielo4.SetActive (false);
		}
		if(nivtiecie==4)
		{
			tiendacielo3.SetActive (false);
			tiendacielo4.SetActive (true);
			tiendacielo5.SetActive (false);
		}
		if(nivtiecie==5)
		{
			tiendacielo4.SetActive (false);
			tiendacielo5.SetActive (true);
		}
	}
	/// <summary>
	/// Hides the sky shop sprite for nivtiecie together with its neighbours.
	/// </summary>
	public void nogestiendacielo()
	{
		if(nivtiecie==1)
		{
			tiendacielo1.SetActive (false);
			tiendacielo2.SetActive (false);
		}
		if(nivtiecie==2)
		{
			tiendacielo1.SetActive (false);
			tiendacielo2.SetActive (false);
			tiendacielo3.SetActive (false);
		}
		if(nivtiecie==3)
		{
			tiendacielo2.SetActive (false);
			tiendacielo3.SetActive (false);
			tiendacielo4.SetActive (false);
		}
		if(nivtiecie==4)
		{
			tiendacielo3.SetActive (false);
			tiendacielo4.SetActive (false);
			tiendacielo5.SetActive (false);
		}
		if(nivtiecie==5)
		{
			tiendacielo4.SetActive (false);
			tiendacielo5.SetActive (false);
		}
	}
	/// <summary>
	/// Unlike the other ges methods, this one turns on the current gem sprite and hides only the
	/// next one, leaving the previous one untouched. For example, nivgem1 3 shows gemas3 and hides
	/// gemas4, while gemas2 keeps its state.
	/// </summary>
	public void gesgemas1()
	{
		if(nivgem1==1) 
		{
			gemas1.SetActive (true);
			gemas2.SetActive (false);
		}
		if(nivgem1==2)
		{
			gemas2.SetActive (true);
			gemas3.SetActive (false);
		}
		if(nivgem1==3)
		{
			gemas3.SetActive (true);
			gemas4.SetActive (false);
		}
		if(nivgem1==4)
		{
			gemas4.SetActive (true);
			gemas5.SetActive (false);
		}
		if(nivgem1==5)
		{
			gemas5.SetActive (true);
		}
	}
	/// <summary>
	/// Same logic as gesgemas1 applied to nivgem2 on the same shared gemas objects. Calling it
	/// after gesgemas1 can leave two levels visible, such as gemas2 from building 1 and gemas4 from
	/// building 2.
	/// </summary>
	public void gesgemas2()
	{
		if(nivgem2==1) 
		{
			gemas1.SetActive (true);
			gemas2.SetActive (false);
		}
		if(nivgem2==2)
		{
			gemas2.SetActive (true);
			gemas3.SetActive (false);
		}
		if(nivgem2==3)
		{
			gemas3.SetActive (true);
			gemas4.SetActive (false);
		}
		if(nivgem2==4)
		{
			gemas4.SetActive (true);
			gemas5.SetActive (false);
		}
		if(nivgem2==5)
		{
			gemas5.SetActive (true);
		}
	}
	/// <summary>
	/// Clears the union of both gem buildings' neighbourhoods, since they share sprites. For
	/// example, nivgem1 2 with nivgem2 4 hides gemas1, gemas2 and gemas3, then gemas3, gemas4 and
	/// gemas5.
	/// </summary>
	public void nogesgemas()
	{
		if(nivgem1==1 || nivgem2==1) 
		{
			gemas1.SetActive (false);
			gemas2.SetActive (false);
		}
		if(nivgem1==2 || nivgem2==2)
		{
			gemas1.SetActive (false);
			gemas2.SetActive (false);
			gemas3.SetActive (false);
		}
		if(nivgem1==3 || nivgem2==3)
		{
			gemas2.SetActive (false);
			gemas3.SetActive (false);
			gemas4.SetActive (false);
		}
		if(nivgem1==4 || nivgem2==4)
		{
			gemas3.SetActive (false);
			gemas4.SetActive (false);
			gemas5.SetActive (false);
		}
		if(nivgem1==5 || nivgem2==5)
		{
			gemas4.SetActive (false);
			gemas5.SetActive (false);
		}
	}
	/// <summary>
	/// Neighbour pattern for hospital building 1 on the shared hospital objects. Level 2 hides
	/// hospital1 and hospital3 and shows hospital2.
	/// </summary>
	public void geshospital1()
	{
		if(nivhos1==1)
		{
			hospital1.SetActive (true);
			hospital2.SetActive (false);
		}
		if(nivhos1==2)
		{
			hospital1.SetActive (false);
			hospital2.SetActive (true);
			hospital3.SetActive (false);
		}
		if(nivhos1==3)
		{
			hospital2.SetActive (false);
			hospital3.SetActive (true);
			hospital4.SetActive (false);
		}
		if(nivhos1==4)
		{
			hospital3.SetActive (false);
			hospital4.SetActive (true);
			hospital5.SetActive (false);
		}
		if(nivhos1==5)
		{
			hospital4.SetActive (false);
			hospital5.SetActive (true);
		}
	}
	/// <summary>
	/// Same as geshospital1 but driven by nivhos2 on the same five objects.
	/// </summary>
	public void geshospital2()
	{
		if(nivhos2==1)
		{
			hospital1.SetActive (true);
			hospital2.SetActive (false);
		}
		if(nivhos2==2)
		{
			hospital1.SetActive (false);
			hospital2.SetActive (true);
			hospital3.SetActive (false);
		}
		if(nivhos2==3)
		{
			hospital2.SetActive (false);
			hospital3.SetActive (true);
			hospital4.SetActive (false);
		}
		if(nivhos2==4)
		{
			hospital3.SetActive (false);
			hospital4.SetActive (true);
			hospital5.SetActive (false);
		}
		if(nivhos2==5)
		{
			hospital4.SetActive (false);
			hospital5.SetActive (true);
		}
	}
	/// <summary>
	/// Hides the neighbourhoods of both hospital levels, since the two buildings share these
	/// objects. For example, nivhos1 1 with nivhos2 5 hides hospital1, hospital2, hospital4 and
	/// hospital5.
	/// </summary>
	public void nogeshospital()
	{
		if(nivhos1==1 || nivhos2==1)
		{
			hospital1.SetActive (false);
			hospital2.SetActive (false);
		}
		if(nivhos1==2 || nivhos2==2)
		{
			hospital1.SetActive (false);
			hospital2.SetActive (false);
			hospital3.SetActive (false);
		}
		if(nivhos1==3 || nivhos2==3)
		{
			hospital2.SetActive (false);
			hospital3.SetActive (false);
			hospital4.SetActive (false);
		}
		if(nivhos1==4 || nivhos2==4)
		{
			hospital3.SetActive (false);
			hospital4.SetActive (false);
			hospital5.SetActive (false);
		}
		if(nivhos1==5 || nivhos2==5)
		{
			hospital4.SetActive (false);
			hospital5.SetActive (false);
		}
	}
	/// <summary>
	/// Neighbour pattern for coin building 1 on the shared monedas objects.
	/// </summary>
	public void gesmonedas1()
	{
		if(nivmon1==1) 
		{
			monedas1.SetActive (true);
			monedas2.SetActive (false);
		}
		if(nivmon1==2)
		{
			monedas1.SetActive (false);
			monedas2.SetActive (true);
			monedas3.SetActive (false);
		}
		if(nivmon1==3)
		{
			monedas2.SetActive (false);
			monedas3.SetActive (true);
			monedas4.SetActive (false);
		}
		if(nivmon1==4)
		{
			monedas3.SetActive (false);
			monedas4.SetActive (true);
			monedas5.SetActive (false);
		}
		if(nivmon1==5)
		{
			monedas4.SetActive (false);
			monedas5.SetActive (true);
		}
	}
	/// <summary>
	/// Same as gesmonedas1 for nivmon2 on the same objects.
	/// </summary>
	public void gesmonedas2()
	{
		if(nivmon2==1) 
		{
			monedas1.SetActive (true);
			monedas2.SetActive (false);
		}
		if(nivmon2==2)
		{
			monedas1.SetActive (false);
			monedas2.SetActive (true);
			monedas3.SetActive (false);
		}
		if(nivmon2==3)
		{
			monedas2.SetActive (false);
			monedas3.SetActive (true);
			monedas4.SetActive (false);
		}
		if(nivmon2==4)
		{
			monedas3.SetActive (false);
			monedas4.SetActive (true);
			monedas5.SetActive (false);
		}
		if(nivmon2==5)
		{
			monedas4.SetActive (false);
			monedas5.SetActive (true);
		}
	}
	/// <summary>
	/// Hides the neighbourhoods of both coin levels, in the same way as nogeshospital.
	/// </summary>
	public void nogesmonedas()
	{
		if(nivmon1==1 || nivmon2==1)
		{
			monedas1.SetActive (false);
			monedas2.SetActive (false);
		}
		if(nivmon1==2 || nivmon2==2)
		{
			monedas1.SetActive (false);
			monedas2.SetActive (false);
			monedas3.SetActive (false);
		}
		if(nivmon1==3 || nivmon2==3)
		{
			monedas2.SetActive (false);
			monedas3.SetActive (false);
			monedas4.SetActive (false);
		}
		if(nivmon1==4 || nivmon2==4)
		{
			monedas3.SetActive (false);
			monedas4.SetActive (false);
			monedas5.SetActive (false);
		}
		if(nivmon1==5 || nivmon2==5)
		{
			monedas4.SetActive (false);
			monedas5.SetActive (false);
		}
	}
	/// <summary>
	/// Alternative layout with every castle sprite at x 1.44 and y rising with the level. No method
	/// in this class calls it.
	/// </summary>
	public void movercastillospausa()
	{
		castillo1.transform.position=new Vector2(1.44f,0.50f);
		castillo2.transform.position=new Vector2(1.44f,0.59f);
		castillo3.transform.position=new Vector2(1.44f,0.9f);
		castillo4.transform.position=new Vector2(1.44f,1.1f);
		castillo5.transform.position=new Vector2(1.44f,1.33f);
	}
	/// <summary>
	/// In-scene castle layout at x 0, with y growing by level from 2.2 to 3.03. Awake and
	/// botonregresar apply it.
	/// </summary>
	public void movercastillosnormal()
	{
		castillo1.transform.position=new Vector2(0f,2.2f);
		castillo2.transform.position=new Vector2(0f,2.28f);
		castillo3.transform.position=new Vector2(0f,2.63f);
		castillo4.transform.position=new Vector2(0f,2.82f);
		castillo5.transform.position=new Vector2(0f,3.03f);
	}
	/// <summary>
	/// Alternative earth shop layout at x 1.44. It uses the same y values as the hell and sky shop
	/// variants.
	/// </summary>
	public void movertiendatierrapausa()
	{
		tiendatierra1.transform.position=new Vector2(1.44f,0.49f);
		tiendatierra2.transform.position=new Vector2(1.44f,0.63f);
		tiendatierra3.transform.position=new Vector2(1.44f,0.83f);
		tiendatierra4.transform.position=new Vector2(1.44f,0.94f);
		tiendatierra5.transform.position=new Vector2(1.44f,1.1f);
	}
	/// <summary>
	/// In-scene earth shop layout at x 0 with negative y, from -2.03 at level 1 up to -1.41 at
	/// level 5.
	/// </summary>
	public void movertiendatierranormal()
	{
		tiendatierra1.transform.position=new Vector2(0f,-2.03f);
		tiendatierra2.transform.position=new Vector2(0f,-1.9f);
		tiendatierra3.transform.position=new Vector2(0f,-1.68f);
		tiendatierra4.transform.position=new Vector2(0f,-1.56f);
		tiendatierra5.transform.position=new Vector2(0f,-1.41f);
	}
	/// <summary>
	/// Alternative hell shop layout, identical in values to the earth shop one.
	/// </summary>
	public void movertiendainfiernopausa()
	{
		tiendainfierno1.transform.position=new Vector2(1.44f,0.49f);
		tiendainfierno2.transform.position=new Vector2(1.44f,0.63f);
		tiendainfierno3.transform.position=new Vector2(1.44f,0.83f);
		tiendainfierno4.transform.position=new Vector2(1.44f,0.94f);
		tiendainfierno5.transform.position=new Vector2(1.44f,1.1f);
	}
	/// <summary>
	/// In-scene hell shop layout, using the same coordinates as the earth shop.
	/// </summary>
	public void movertiendainfiernonormal()
	{
		tiendainfierno1.transform.position=new Vector2(0f,-2.03f);
		tiendainfierno2.transform.position=new Vector2(0f,-1.9f);
		tiendainfierno3.transform.position=new Vector2(0f,-1.68f);
		tiendainfierno4.transform.position=new Vector2(0f,-1.56f);
		tiendainfierno5.transform.position=new Vector2(0f,-1.41f);
	}
	/// <summary>
	/// Alternative layout for the shared gem sprites.
	/// </summary>
	public void movergemaspausa()
	{
		gemas1.transform.position=new Vector2(1.44f,0.40f);
		gemas2.transform.position=new Vector2(1.44f,0.49f);
		gemas3.transform.position=new Vector2(1.44f,0.55f);
		gemas4.transform.position=new Vector2(1.44f,0.66f);
		gemas5.transform.position=new Vector2(1.44f,0.81f);
	}
	/// <summary>
	/// In-scene layout for the shared gem sprites. Both gem buildings use it, with y from -2.14 to
	/// -1.71.
	/// </summary>
	public void movergemasnormal()
	{
		gemas1.transform.position=new Vector2(0f,-2.14f);
		gemas2.transform.position=new Vector2(0f,-2.04f);
		gemas3.transform.position=new Vector2(0f,-1.98f);
		gemas4.transform.position=new Vector2(0f,-1.87f);
		gemas5.transform.position=new Vector2(0f,-1.71f);
	}
	/// <summary>
	/// Alternative layout for the shared hospital sprites.
	/// </summary>
	public void moverhospitalpausa()
	{
		hospital1.transform.position=new Vector2(1.44f,0.37f);
		hospital2.transform.position=new Vector2(1.44f,0.38f);
		hospital3.transform.position=new Vector2(1.44f,0.54f);
		hospital4.transform.position=new Vector2(1.44f,0.61f);
		hospital5.transform.position=new Vector2(1.44f,0.78f);
	}
	/// <summary>
	/// In-scene layout for the shared hospital sprites. Both hospitals use it.
	/// </summary>
	public void moverhospitalnormal()
	{
		hospital1.transform.position=new Vector2(0f,-2.2f);
		hospital2.transform.position=new Vector2(0f,-2.11f);
		hospital3.transform.position=new Vector2(0f,-2.0f);
		hospital4.transform.position=new Vector2(0f,-1.9f);
		hospital5.transform.position=new Vector2(0f,-1.74f);
	}
	/// <summary>
	/// Alternative coin layout. Levels 4 and 5 are also shifted left, to x 1.35 and 1.29.
	/// </summary>
	public void movermonedaspausa()
	{
		monedas1.transform.position=new Vector2(1.44f,0.48f);
		monedas2.transform.position=new Vector2(1.44f,0.65f);
		monedas3.transform.position=new Vector2(1.44f,0.68f);
		monedas4.transform.position=new Vector2(1.35f,0.87f);
		monedas5.transform.position=new Vector2(1.29f,0.97f);
	}
	/// <summary>
	/// In-scene coin layout. Levels 4 and 5 sit slightly left of x 0, at -0.1 and -0.11.
	/// </summary>
	public void movermonedasnormal()
	{
		monedas1.transform.position=new Vector2(0f,-2.04f);
		monedas2.transform.position=new Vector2(0f,-1.87f);
		monedas3.transform.position=new Vector2(0f,-1.84f);
		monedas4.transform.position=new Vector2(-0.1f,-1.65f);
		monedas5.transform.position=new Vector2(-0.11f,-1.55f);
	}
	/// <summary>
	/// Alternative egg layout at x 1.44.
	/// </summary>
	public void moverhuevospausa()
	{
		huevos1.transform.position=new Vector2(1.44f,0.52f);
		huevos2.transform.position=new Vector2(1.44f,0.63f);
		huevos3.transform.position=new Vector2(1.44f,0.68f);
		huevos4.transform.position=new Vector2(1.44f,0.76f);
		huevos5.transform.position=new Vector2(1.44f,1f);
	}
	/// <summary>
	/// In-scene egg layout, above the origin, from y 2.2 to 2.7.
	/// </summary>
	public void moverhuevosnormal()
	{
		huevos1.transform.position=new Vector2(0f,2.2f);
		huevos2.transform.position=new Vector2(0f,2.33f);
		huevos3.transform.position=new Vector2(0f,2.39f);
		huevos4.transform.position=new Vector2(0f,2.47f);
		huevos5.transform.position=new Vector2(0f,2.7f);
	}
	/// <summary>
	/// Alternative sky shop layout, identical in values to the other shop variants.
	/// </summary>
	public void movertiendacielopausa()
	{
		tiendacielo1.transform.position=new Vector2(1.44f,0.49f);
		tiendacielo2.transform.position=new Vector2(1.44f,0.63f);
		tiendacielo3.transform.position=new Vector2(1.44f,0.83f);
		tiendacielo4.transform.position=new Vector2(1.44f,0.94f);
		tiendacielo5.transform.position=new Vector2(1.44f,1.1f);
	}
	/// <summary>
	/// In-scene sky shop layout, above the origin like the castle and eggs, from y 2.19 to 2.80.
	/// </summary>
	public void movertiendacielonormal()
	{
		tiendacielo1.transform.position=new Vector2(0f,2.19f);
		tiendacielo2.transform.position=new Vector2(0f,2.33f);
		tiendacielo3.transform.position=new Vector2(0f,2.53f);
		tiendacielo4.transform.position=new Vector2(0f,2.65f);
		tiendacielo5.transform.position=new Vector2(0f,2.80f);
	}
	/// <summary>
	/// Only re-shows the panel button. It does not change nivdra, so the previous selection stays
	/// in effect.
	/// </summary>
	public void activarbotones()
	{
		botonmejoras.SetActive (true);
	}
	/// <summary>
	/// Each trigger only stores an id. The ids are: castle 2, gemas1 3, monedas1 4, tiendatierra 6,
	/// huevos 11, vidas1 13, tiendacielo 25, gemas2 26, tiendainfierno 31, monedas2 32 and vidas2
	/// 36. Changing one requires matching changes in comnivmej, mejoraconcrono, movyactedimejora,
	/// botonregresar and botonmejoraedificios.
	/// </summary>
	public void castillotriger()
	{
		nivdra=2;
	}
	public void huevostriger()
	{
		nivdra=11;
	}
	public void tiendatierratriger()
	{
		nivdra=6;
	}
	public void tiendacielotriger()
	{
		nivdra=25;
	}
	public void tiendainfiernotriger()
	{
		nivdra=31;
	}
	public void vidas1triger()
	{
		nivdra=13;
	}
	public void vidas2triger()
	{
		nivdra=36;
	}
	public void monedas1triger()
	{
		nivdra=4;
	}
	public void monedas2triger()
	{
		nivdra=32;
	}
	public void gemas1triger()
	{
		nivdra =3;
	}
	public void gemas2triger()
	{
		nivdra =26;
	}
	/// <summary>
	/// Hides the panel button but leaves nivdra unchanged, so a later botonmejora still opens the
	/// last selected building.
	/// </summary>
	public void noedificiotriger()
	{
		botonmejoras.SetActive (false);
	}
	/// <summary>
	/// Opens the upgrade panel for the building in nivdra. It pauses the game, fills prices and
	/// localized texts, hides the pause buttons and previews the next-level sprite.
	/// </summary>
	public void botonmejora()
	{
		// Button sound plays only when varcon.efe is 1. The same check guards every sound in this
		// class.
		if(varcon.efe==1)
		{
			sonido.instancia.boton.Play ();
		}
		// The ads object mirrors varcon.ads every time the panel opens, and botonregresar always
		// hides it.
		if(varcon.ads==1)
		{
			controlador.instance.adsobj.SetActive (true);
		}
		else
		{
			controlador.instance.adsobj.SetActive (false);
		}
		// Freezes scaled time while the panel is open. botonregresar sets it back to 1.
		Time.timeScale=0;
		imagenproximamente.SetActive(false);
		fondoopcedi.SetActive (true);
		botonmejoras.SetActive (false);
		regresar.SetActive (true);
		// Must run before the textos calls and movyactedimejora, because it sets mejora, the level
		// texts and the panel widgets they build on.
		comnivmej ();
		textos.instancia.nombreedificios(varcon.numerodeidioma,nivdra);
		textos.instancia.minutosdejuego(varcon.numerodeidioma);
		textos.instancia.volver(varcon.numerodeidioma);
		textos.instancia.textovalorprotext(varcon.numerodeidioma,nivdra);
		botonmejoraredi.SetActive(true);
		premejtextobj.SetActive (true);
		botonterminarmejora.SetActive(false);
		botonpausar1.SetActive(false);
		botonpausar2.SetActive(false);
		botonpausar4.SetActive(false);
		textos.instancia.desbloqueas(varcon.numerodeidioma);
		// Runs after the panel widgets are set, and moves the next-level sprite into the preview
		// spot.
		movyactedimejora (); 
	}
	/// <summary>
	/// Closes the panel. It restores time and the pause buttons, hides every panel widget, and for
	/// the selected building returns sprites to their scene layout and shows its current level.
	/// </summary>
	public void botonregresar()
	{
		// Checks all eleven levels, not just the selected one, so once any building reaches 5 this
		// image appears on every close.
		if(nivcas==5 || nivgem1==5 || nivgem2==5 || nivhos1==5 || nivhos2==5 || nivhue==5 || nivmon1==5 || nivmon2==5 || nivtiecie==5 || nivtieinf==5 || nivtietie==5)
		{
			imagenproximamente.SetActive(true);
		}
		if(varcon.efe==1)
		{
			sonido.instancia.boton.Play ();
		}
		controlador.instance.adsobj.SetActive (false);
		fondoopcedi.SetActive (false);
		regresar.SetActive (false);
		botonmejoraredi.SetActive(false);
		botonpausar1.SetActive(true);
		botonpausar2.SetActive(true);
		botonpausar4.SetActive(true);
		// Resumes scaled time frozen by botonmejora. funcioncastillo relies on this before it
		// opens the coin shop.
		Time.timeScale=1;
		premejtextobj.SetActive(false);
		niveledificio2textgame.SetActive(false);
		numaux1.SetActive (false);
		numaux2.SetActive (false);
		numaux3.SetActive (false);
		numaux4.SetActive (false);
		numaux5.SetActive (false);
		numaux6.SetActive (false);
		numaux7.SetActive (false);
		numaux8.SetActive (false);
		numaux9.SetActive (false);
		numaux10.SetActive (false);
		imagengemas.SetActive (false);
		imagenmonedas.SetActive (false);
		imagenvidas.SetActive (false);
		imagenhuevos.SetActive (false);
		tablademedallas.SetActive (false);
		imagendragon6.SetActive (false);
		imagendragon7.SetActive (false);
		imagendragon8.SetActive (false);
		imagendragon9.SetActive (false);
		imagendragon10.SetActive (false);
		imagendragon11.SetActive (false);
		imagendragon12.SetActive (false);
		imagendragon13.SetActive (false);
		imagendragon14.SetActive (false);
		imagendragon15.SetActive (false);
		imagendragon16.SetActive (false);
		imagendragon17.SetActive (false);
		imagendragon18.SetActive (false);
		imagendragon19.SetActive (false);
		imagendragon20.SetActive (false);
		imagendragon21.SetActive (false);
		imagendragon22.SetActive (false);
		imagendragon23.SetActive (false);
		imagendragon24.SetActive (false);
		imagendragon25.SetActive (false);
		botonterminarmejora.SetActive(false);
		// Each branch first undoes the preview offset with the mover...normal call, then runs the
		// matching ges method so the current level shows. If mejoraconcrono just raised the level,
		// the new one shows. For example, a castle going from 2 to 3 ends with castillo3 on and
		// castillo2 and castillo4 off.
		if(nivdra==2)
		{
			movercastillosnormal();
			gescastillos();
			mundos.instancia.plataformacastillo.SetActive(true);
		}
		else if(nivdra==3)
		{
			// Gem building 1 uses the shared gem sprites, so they end up showing nivgem1's level.
			movergemasnormal();
			gesgemas1();
			mundos.instancia.plataformagengemas.SetActive(true);
		}
		else if(nivdra==26)
		{
			// Same shared gem sprites, now set from nivgem2.
			movergemasnormal();
			gesgemas2();
			mundos.instancia.plataformagengemas.SetActive(true);
		}
		else if(nivdra==13)
		{
			// The shared hospital sprites show nivhos1's level here.
			moverhospitalnormal();
			geshospital1();
			mundos.instancia.plataformavidas.SetActive(true);
		}
		else if(nivdra==36)
		{
			// Same shared hospital sprites, set from nivhos2.
			moverhospitalnormal();
			geshospital2();
			mundos.instancia.plataformavidas.SetActive(true);
		}
		else if(nivdra==4)
		{
			// Coin building 1 sets the shared coin sprites from nivmon1.
			movermonedasnormal();
			gesmonedas1();
			mundos.instancia.plataformamonedas.SetActive(true);
		}
		else if(nivdra==32)
		{
			// Coin building 2 sets the shared coin sprites from nivmon2.
			movermonedasnormal();
			gesmonedas2();
			mundos.instancia.plataformamonedas.SetActive(true);
		}
		else if(nivdra==11)
		{
			moverhuevosnormal();
			geshuevos();
			mundos.instancia.plataformahuevos.SetActive(true);
		}
		else if(nivdra==6)
		{
			movertiendatierranormal();
			gestiendatierra();
			mundos.instancia.plataformatiendatierra.SetActive(true);
		}
		else if(nivdra==31)
		{
			movertiendainfiernonormal();
			gestiendainfierno();
			mundos.instancia.plataformatiendainfierno.SetActive(true);
		}
		else if(nivdra==25)
		{
			movertiendacielonormal();
			gestiendacielo();
			mundos.instancia.plataformatiendacielo.SetActive(true);
		}
		else if(nivdra!=2 || nivdra!=3 || nivdra!=26 || nivdra!=13 || nivdra!=36 || nivdra!=4 || nivdra!=32 || nivdra!=11 || nivdra!=6 || nivdra!=31 || nivdra!=25)
		{
			// The condition above holds for every integer, so this branch runs whenever nivdra
			// matched none of the known ids. It hides the neighbourhood sprites of every building
			// and every building platform.
			nogescastillos();
			nogesgemas();
			nogeshospital();
			nogeshuevos();
			nogesmonedas();
			nogestiendacielo();
			nogestiendainfierno();
			nogestiendatierra();
			mundos.instancia.plataformacastillo.SetActive(false);
			mundos.instancia.plataformagengemas.SetActive(false);
			mundos.instancia.plataformahuevos.SetActive(false);
			mundos.instancia.plataformamonedas.SetActive(false);
			mundos.instancia.plataformatiendacielo.SetActive(false);
			mundos.instancia.plataformatiendainfierno.SetActive(false);
			mundos.instancia.plataformatiendatierra.SetActive(false);
			mundos.instancia.plataformavidas.SetActive(false);
			Debug.Log ("botonmejora");
		}
		// Runs after the dispatch, whichever branch was taken.
		imagenmejorando.SetActive(false);
	}
	/// <summary>
	/// Upgrade button inside the panel. The castle can always be bought. Any other building needs
	/// the castle at or above its current level, or must itself be at level 1. Otherwise the panel
	/// switches to the castle.
	/// </summary>
	public void botonmejoraedificios()
	{
		if(varcon.efe==1)
		{
			sonido.instancia.boton.Play ();
		}
		// Recomputes mejora so funcioncastillo charges the price for the level the building has
		// right now.
		comnivmej ();
		// The castle has no gate, so nivdra 2 goes straight to payment.
		if(nivdra==2)
		{
			funcioncastillo();
		}
		else if(nivdra==13 && nivcas>=nivhos1 || nivdra==13 && nivhos1==1)
		{
			// Because && binds tighter than ||, each condition reads as nivdra == id && (nivcas >=
			// level || level == 1). For example, a hospital at 2 with a castle at 2 passes and can
			// reach 3, but a hospital at 3 with a castle at 2 falls to the fallback below. Each
			// building can therefore end one level above the castle.
			funcioncastillo();
		}
		else if(nivdra==3 && nivcas>=nivgem1 || nivdra==3 && nivgem1==1)
		{
			funcioncastillo();
		}
		else if(nivdra==4 && nivcas>=nivmon1 || nivdra==4 && nivmon1==1)
		{
			funcioncastillo();
		}
		else if(nivdra==6 && nivcas>=nivtietie || nivdra==6 && nivtietie==1)
		{
			funcioncastillo();
		}
		else if(nivdra==31 && nivcas>=nivtieinf || nivdra==31 && nivtieinf==1)
		{
			funcioncastillo();
		}
		else if(nivdra==32 && nivcas>=nivmon2 || nivdra==32 && nivmon2==1)
		{
			funcioncastillo();
		}
		else if(nivdra==26 && nivcas>=nivgem2 || nivdra==26 && nivgem2==1)
		{
			funcioncastillo();
		}
		else if(nivdra==25 && nivcas>=nivtiecie || nivdra==25 && nivtiecie==1)
		{
			funcioncastillo();
		}
		else if(nivdra==11 && nivcas>=nivhue || nivdra==11 && nivhue==1)
		{
			funcioncastillo();
		}
		else if(nivdra==36 && nivcas>=nivhos2 || nivdra==36 && nivhos2==1)
		{
			funcioncastillo();
		}
		else
		{
			// The gate failed, so the selection is forced to the castle. The world is reset to
			// tierra1 only, all building sprites are hidden and the panel is reopened for the
			// castle.
			Debug.Log ("mejora tu castillo");
			dragon.instancia.cambiarposicionplataformaarriba();
			pausa.instancia.continuar();
			// Both nivdra and vardra.niveldragon are set to 2, so the reopened panel and the
			// dragon agree on the castle.
			nivdra=2;
			vardra.niveldragon=2;
			mundos.instancia.casa.SetActive(false);
			mundos.instancia.tierra1.SetActive(true);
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
			mundos.instancia.cielo5.SetActive(false);
			// Called after the tierra, cielo and infierno objects are toggled, so it works from
			// the tierra1-only state.
			dragon.instancia.gestionplataformas();
			nogescastillos();
			nogesgemas();
			nogeshospital();
			nogeshuevos();
			nogesmonedas();
			nogestiendacielo();
			nogestiendatierra();
			nogestiendainfierno();
			// Reopens the panel with nivdra 2. This runs comnivmej's castle branch and the castle
			// preview, and sets Time.timeScale to 0 after the earlier pausa.instancia.continuar
			// call.
			botonmejora();
			// Clears images the previous building's panel had turned on. comnivmej's castle branch
			// does not touch imagendragon or the resource images, so they would otherwise stay
			// visible in the castle panel. imagendragon6 to imagendragon10 are not cleared here.
			imagendragon11.SetActive (false);
			imagendragon12.SetActive (false);
			imagendragon13.SetActive (false);
			imagendragon14.SetActive (false);
			imagendragon15.SetActive (false);
			imagendragon16.SetActive (false);
			imagendragon17.SetActive (false);
			imagendragon18.SetActive (false);
			imagendragon19.SetActive (false);
			imagendragon20.SetActive (false);
			imagendragon21.SetActive (false);
			imagendragon22.SetActive (false);
			imagendragon23.SetActive (false);
			imagendragon24.SetActive (false);
			imagendragon25.SetActive (false);
			imagenvidas.SetActive (false);
			imagenmonedas.SetActive (false);
			imagengemas.SetActive (false);
			imagenhuevos.SetActive (false);
		}
	}
	/// <summary>
	/// Charges and upgrades whichever building nivdra selects, not only the castle. If mejora is no
	/// more than the coin count, the coins are taken, the level goes up and the panel closes.
	/// Otherwise the panel closes and the coin shop opens. For example, a 600 price with 599 coins
	/// goes to the shop, and with 600 coins the upgrade goes through. A building already at level 5
	/// has no price (mejora 0): nothing is charged or raised, and the panel closes.
	/// </summary>
	public void funcioncastillo()
	{
		// Compares against the coin count at the moment of the click.
		varmon=varcon.nummon;
		// A zero price means comnivmej found no next level (level 5 or unknown id). The panel just
		// closes with no charge and no level change.
		if(mejora==0)
		{
			botonregresar();
		}
		else if(mejora<=varmon)
		{
			// The coins are taken before the level rises and before botonregresar redraws the
			// sprites at the new level.
			controlador.instance.restarmonedas();
			mejoraconcrono();
			botonregresar();
		}
		else
		{
			// botonregresar runs first, so time is restored and the panel hidden before the pause
			// and coin shop are opened.
			botonregresar();
			pausa.instancia.pausado();
			pausa.instancia.opciontiendamonedas();
		}
	}
	/// <summary>
	/// Raises the selected building by one level and writes it back to controlador so the save uses
	/// the new value. funcioncastillo does not call it for a building at level 5.
	/// </summary>
	public void mejoraconcrono()
	{
		if(varcon.efe==1)
		{
			sonido.instancia.mejora.Play ();
		}
		// Each id raises its own level field, copies it into the matching varcon field, and then
		// calls the matching controlador cambiar method. That order means controlador sees the new
		// value. The branches are exclusive, so exactly one runs for a valid id and none runs for
		// an unknown one.
		if(nivdra==2)
		{
			nivcas++;
			varcon.niveldelcastillo=nivcas;
			controlador.instance.cambiarcastillo();
		}
		if(nivdra==3)
		{
			nivgem1++;
			varcon.niveldelgemas=nivgem1;
			controlador.instance.cambiaredificiogemas1();
		}
		if(nivdra==26)
		{
			nivgem2++;
			varcon.niveldelgemas2=nivgem2;
			controlador.instance.cambiaredificiogemas2();
		}
		if(nivdra==13)
		{
			nivhos1++;
			varcon.niveldelhospital=nivhos1;
			controlador.instance.cambiaredificiohospital1();
		}
		if(nivdra==36)
		{
			nivhos2++;
			varcon.niveldelhospital2=nivhos2;
			controlador.instance.cambiaredificiohospital2();
		}
		if(nivdra==4)
		{
			nivmon1++;
			varcon.niveldeledimon1=nivmon1;
			controlador.instance.cambiaredificiomonedas1();
		}
		if(nivdra==32)
		{
			nivmon2++;
			varcon.niveldeledimon2=nivmon2;
			controlador.instance.cambiaredificiomonedas2();
		}
		if(nivdra==11)
		{
			nivhue++;
			varcon.niveldelhuevos=nivhue;
			controlador.instance.cambiaredificiohuevos();
		}
		if(nivdra==6)
		{
			nivtietie++;
			varcon.niveldeltiendatierra=nivtietie;
			controlador.instance.cambiaredificiotiendatierra();
		}
		if(nivdra==31)
		{
			nivtieinf++;
			varcon.niveldeltiendainfierno=nivtieinf;
			controlador.instance.cambiaredificiotiendainfierno();
		}
		if(nivdra==25)
		{
			nivtiecie++;
			varcon.niveldeltiendacielo=nivtiecie;
			controlador.instance.cambiaredificiotiendacielo();
			// Only the sky shop upgrade refreshes the dragon's platforms straight away.
			dragon.instancia.gestionplataformas();
		}
	}
	/// <summary>
	/// Fills the panel for the selected building: mejora, price text, next level, and what it
	/// unlocks or produces. Castle prices are 500, 1500, 6000 and 30000 for upgrades to levels 2 to
	/// 5. Every other building costs 200, 600, 2400 and 12000. No branch handles a current level of
	/// 5, so mejora is cleared to 0 first and stays 0 there, instead of keeping an earlier price.
	/// </summary>
	public void comnivmej()
	{
		mejora=0;
		// Castle prices rise 500, 1500, 6000 and 30000. niveledificiotext shows the level being
		// bought, and the numaux texts show one more, capped at 5. For example, nivcas 4 sets "5"
		// in both.
		if(nivdra==2)
		{
			if(nivcas==1)
			{
				mejora=500;
				premejtext.text = mejora.ToString();
				niveledificiotext.text = "2";
				numaux1obj.text="3";
				numaux2obj.text="3";
				numaux3obj.text="3";
				numaux4obj.text="3";
				numaux5obj.text="3";
				numaux6obj.text="3";
				numaux7obj.text="3";
				numaux8obj.text="3";
				numaux9obj.text="3";
				numaux10obj.text="3";
			}
			if(nivcas==2)
			{
				mejora=1500;
				premejtext.text = mejora.ToString();
				niveledificiotext.text = "3";
				numaux1obj.text="4";
				numaux2obj.text="4";
				numaux3obj.text="4";
				numaux4obj.text="4";
				numaux5obj.text="4";
				numaux6obj.text="4";
				numaux7obj.text="4";
				numaux8obj.text="4";
				numaux9obj.text="4";
				numaux10obj.text="4";
			}
			if(nivcas==3)
			{
				mejora=6000;
				premejtext.text = mejora.ToString();
				niveledificiotext.text = "4";
				numaux1obj.text="5";
				numaux2obj.text="5";
				numaux3obj.text="5";
				numaux4obj.text="5";
				numaux5obj.text="5";
				numaux6obj.text="5";
				numaux7obj.text="5";
				numaux8obj.text="5";
				numaux9obj.text="5";
				numaux10obj.text="5";
			}
			if(nivcas==4)
			{
				mejora=30000;
				premejtext.text = mejora.ToString();
				niveledificiotext.text = "5";
				numaux1obj.text="5";
				numaux2obj.text="5";
				numaux3obj.text="5";
				numaux4obj.text="5";
				numaux5obj.text="5";
				numaux6obj.text="5";
				numaux7obj.text="5";
				numaux8obj.text="5";
				numaux9obj.text="5";
				numaux10obj.text="5";
			}
			// The castle panel uses the medal table and the ten numaux counters instead of the
			// single-building text, medal and production widgets used by every other branch.
			tablademedallas.SetActive (true);
			textodesgame.SetActive (false);
			niveledificio2textgame.SetActive (false);
			textovalorprogame.SetActive (false);
			medallavidas.SetActive (false);
			medallamonedas.SetActive (false);
			medallagemas.SetActive (false);
			medallahuevos.SetActive (false);
			medallatiendatierra.SetActive (false);
			medallatiendainfierno.SetActive (false);
			medallatiendacielo.SetActive (false);
			numaux1.SetActive (true);
			numaux2.SetActive (true);
			numaux3.SetActive (true);
			numaux4.SetActive (true);
			numaux5.SetActive (true);
			numaux6.SetActive (true);
			numaux7.SetActive (true);
			numaux8.SetActive (true);
			numaux9.SetActive (true);
			numaux10.SetActive (true);
			numeroproduccion.SetActive (false);
		}
		// Gem building 1 price table: 200, 600, 2400 and 12000 for levels 2 to 5. The production
		// number shown equals the level being bought.
		if(nivdra==3)
		{
			if(nivgem1==1)
			{
				mejora=200;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="2";
				niveledificio2text.text="2";
				numeroproducciontext.text="2";
			}
			if(nivgem1==2)
			{
				mejora=600;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="3";
				niveledificio2text.text="3";
				numeroproducciontext.text="3";
			}
			if(nivgem1==3)
			{
				mejora=2400;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="4";
				niveledificio2text.text="4";
				numeroproducciontext.text="4";
			}
			if(nivgem1==4)
			{
				mejora=12000;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="5";
				niveledificio2text.text="5";
				numeroproducciontext.text="5";
			}
			niveledificio2textgame.SetActive (true);
			textodesgame.SetActive (true);
			textovalorprogame.SetActive (true);
			medallavidas.SetActive (false);
			medallamonedas.SetActive (false);
			// Only the gem medal is shown, and every other medal is turned off, so reopening the
			// panel for another building swaps the medal.
			medallagemas.SetActive (true);
			medallahuevos.SetActive (false);
			medallatiendatierra.SetActive (false);
			medallatiendainfierno.SetActive (false);
			medallatiendacielo.SetActive (false);
			// Turned on here but not off in any other branch of comnivmej. Only botonregresar and
			// the fallback in botonmejoraedificios hide it.
			imagengemas.SetActive (true);
			numeroproduccion.SetActive (true);
			tablademedallas.SetActive (false);
		}
		// Gem building 2 uses the same prices and widgets as gem building 1, read from nivgem2.
		if(nivdra==26)
		{
			if(nivgem2==1)
			{
				mejora=200;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="2";
				niveledificio2text.text="2";
				numeroproducciontext.text="2";
			}
			if(nivgem2==2)
			{
				mejora=600;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="3";
				niveledificio2text.text="3";
				numeroproducciontext.text="3";
			}
			if(nivgem2==3)
			{
				mejora=2400;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="4";
				niveledificio2text.text="4";
				numeroproducciontext.text="4";
			}
			if(nivgem2==4)
			{
				mejora=12000;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="5";
				niveledificio2text.text="5";
				numeroproducciontext.text="5";
			}
			textodesgame.SetActive (true);
			textovalorprogame.SetActive (true);
			niveledificio2textgame.SetActive (true);
			medallavidas.SetActive (false);
			medallamonedas.SetActive (false);
			medallagemas.SetActive (true);
			medallahuevos.SetActive (false);
			medallatiendatierra.SetActive (false);
			medallatiendainfierno.SetActive (false);
			medallatiendacielo.SetActive (false);
			imagengemas.SetActive (true);
			numeroproduccion.SetActive (true);
			tablademedallas.SetActive (false);
		}
		// Hospital 1 uses the same price table. The production number equals the next level, and
		// the hospital medal and image are shown.
		if(nivdra==13)
		{
			if(nivhos1==1)
			{
				mejora=200;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="2";
				niveledificio2text.text="2";
				numeroproducciontext.text="2";
			}
			if(nivhos1==2)
			{
				mejora=600;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="3";
				niveledificio2text.text="3";
				numeroproducciontext.text="3";
			}
			if(nivhos1==3)
			{
				mejora=2400;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="4";
				niveledificio2text.text="4";
				numeroproducciontext.text="4";
			}
			if(nivhos1==4)
			{
				mejora=12000;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="5";
				niveledificio2text.text="5";
				numeroproducciontext.text="5";
			}
			textodesgame.SetActive (true);
			textovalorprogame.SetActive (true);
			niveledificio2textgame.SetActive (true);
			medallavidas.SetActive (true);
			medallamonedas.SetActive (false);
			medallagemas.SetActive (false);
			medallahuevos.SetActive (false);
			medallatiendatierra.SetActive (false);
			medallatiendainfierno.SetActive (false);
			medallatiendacielo.SetActive (false);
			imagenvidas.SetActive (true);
			numeroproduccion.SetActive (true);
			tablademedallas.SetActive (false);
		}
		// Hospital 2 mirrors hospital 1, read from nivhos2.
		if(nivdra==36)
		{
			if(nivhos2==1)
			{
				mejora=200;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="2";
				niveledificio2text.text="2";
				numeroproducciontext.text="2";
			}
			if(nivhos2==2)
			{
				mejora=600;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="3";
				niveledificio2text.text="3";
				numeroproducciontext.text="3";
			}
			if(nivhos2==3)
			{
				mejora=2400;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="4";
				niveledificio2text.text="4";
				numeroproducciontext.text="4";
			}
			if(nivhos2==4)
			{
				mejora=12000;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="5";
				niveledificio2text.text="5";
				numeroproducciontext.text="5";
			}
			textodesgame.SetActive (true);
			textovalorprogame.SetActive (true);
			niveledificio2textgame.SetActive (true);
			medallavidas.SetActive (true);
			medallamonedas.SetActive (false);
			medallagemas.SetActive (false);
			medallahuevos.SetActive (false);
			medallatiendatierra.SetActive (false);
			medallatiendainfierno.SetActive (false);
			medallatiendacielo.SetActive (false);
			imagenvidas.SetActive (true);
			numeroproduccion.SetActive (true);
			tablademedallas.SetActive (false);
		}
		// Coin buildings show ten times the next level as production. For example, nivmon1 1 buys
		// level 2 and shows "20", while nivmon1 4 shows "50".
		if(nivdra==4)
		{
			if(nivmon1==1)
			{
				mejora=200;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="2";
				niveledificio2text.text="2";
				numeroproducciontext.text="20";
			}
			if(nivmon1==2)
			{
				mejora=600;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="3";
				niveledificio2text.text="3";
				numeroproducciontext.text="30";
			}
			if(nivmon1==3)
			{
				mejora=2400;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="4";
				niveledificio2text.text="4";
				numeroproducciontext.text="40";
			}
			if(nivmon1==4)
			{
				mejora=12000;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="5";
				niveledificio2text.text="5";
				numeroproducciontext.text="50";
			}
			textodesgame.SetActive (true);
			niveledificio2textgame.SetActive (true);
			textovalorprogame.SetActive (true);
			medallavidas.SetActive (false);
			medallamonedas.SetActive (true);
			medallagemas.SetActive (false);
			medallahuevos.SetActive (false);
			medallatiendatierra.SetActive (false);
			medallatiendainfierno.SetActive (false);
			medallatiendacielo.SetActive (false);
			imagenmonedas.SetActive (true);
			numeroproduccion.SetActive (true);
			tablademedallas.SetActive (false);
		}
		// Coin building 2 mirrors coin building 1, read from nivmon2.
		if(nivdra==32)
		{
			if(nivmon2==1)
			{
				mejora=200;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="2";
				niveledificio2text.text="2";
				numeroproducciontext.text="20";
			}
			if(nivmon2==2)
			{
				mejora=600;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="3";
				niveledificio2text.text="3";
				numeroproducciontext.text="30";
			}
			if(nivmon2==3)
			{
				mejora=2400;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="4";
				niveledificio2text.text="4";
				numeroproducciontext.text="40";
			}
			if(nivmon2==4)
			{
				mejora=12000;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="5";
				niveledificio2text.text="5";
				numeroproducciontext.text="50";
			}
			textodesgame.SetActive (true);
			niveledificio2textgame.SetActive (true);
			textovalorprogame.SetActive (true);
			medallavidas.SetActive (false);
			medallamonedas.SetActive (true);
			medallagemas.SetActive (false);
			medallahuevos.SetActive (false);
			medallatiendatierra.SetActive (false);
			medallatiendainfierno.SetActive (false);
			medallatiendacielo.SetActive (false);
			imagenmonedas.SetActive (true);
			numeroproduccion.SetActive (true);
			tablademedallas.SetActive (false);
		}
		// Egg building: same price table, production shown as the next level, and the egg medal
		// and image.
		if(nivdra==11)
		{
			if(nivhue==1)
			{
				mejora=200;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="2";
				niveledificio2text.text="2";
				numeroproducciontext.text="2";
			}
			if(nivhue==2)
			{
				mejora=600;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="3";
				niveledificio2text.text="3";
				numeroproducciontext.text="3";
			}
			if(nivhue==3)
			{
				mejora=2400;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="4";
				niveledificio2text.text="4";
				numeroproducciontext.text="4";
			}
			if(nivhue==4)
			{
				mejora=12000;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="5";
				niveledificio2text.text="5";
				numeroproducciontext.text="5";
			}
			textodesgame.SetActive (true);
			niveledificio2textgame.SetActive (true);
			textovalorprogame.SetActive (true);
			medallavidas.SetActive (false);
			medallamonedas.SetActive (false);
			medallagemas.SetActive (false);
			medallahuevos.SetActive (true);
			medallatiendatierra.SetActive (false);
			medallatiendainfierno.SetActive (false);
			medallatiendacielo.SetActive (false);
			imagenhuevos.SetActive (true);
			numeroproduccion.SetActive (true);
			tablademedallas.SetActive (false);
		}
		// Shops show no production number. Instead, each level turns on its own set of
		// imagendragon objects: for the earth shop, level 1 shows 7, 8 and 9, level 2 shows 11 and
		// 13, level 3 shows 17 and 20, and level 4 shows 25.
		if(nivdra==6)
		{
			if(nivtietie==1)
			{
				mejora=200;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="2";
				niveledificio2text.text="2";
				imagendragon7.SetActive (true);
				imagendragon8.SetActive (true);
				imagendragon9.SetActive (true);
			}
			if(nivtietie==2)
			{
				mejora=600;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="3";
				niveledificio2text.text="3";
				imagendragon11.SetActive (true);
				imagendragon13.SetActive (true);
			}
			if(nivtietie==3)
			{
				mejora=2400;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="4";
				niveledificio2text.text="4";
				imagendragon17.SetActive (true);
				imagendragon20.SetActive (true);
			}
			if(nivtietie==4)
			{
				mejora=12000;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="5";
				niveledificio2text.text="5";
				imagendragon25.SetActive (true);
			}
			textodesgame.SetActive (true);
			niveledificio2textgame.SetActive (true);
			// The value text is hidden for all three shops, unlike the producing buildings.
			textovalorprogame.SetActive (false);
			medallavidas.SetActive (false);
			medallamonedas.SetActive (false);
			medallagemas.SetActive (false);
			medallahuevos.SetActive (false);
			medallatiendatierra.SetActive (true);
			medallatiendainfierno.SetActive (false);
			medallatiendacielo.SetActive (false);
			numeroproduccion.SetActive (false);
			tablademedallas.SetActive (false);
		}
		// Hell shop image sets: 10 at level 1, 12 and 15 at level 2, 19 at level 3, and 22 and 24
		// at level 4.
		if(nivdra==31)
		{
			if(nivtieinf==1)
			{
				mejora=200;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="2";
				niveledificio2text.text="2";
				imagendragon10.SetActive (true);
			}
			if(nivtieinf==2)
			{
				mejora=600;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="3";
				niveledificio2text.text="3";
				imagendragon12.SetActive (true);
				imagendragon15.SetActive (true);
			}
			if(nivtieinf==3)
			{
				mejora=2400;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="4";
				niveledificio2text.text="4";
				imagendragon19.SetActive (true);
			}
			if(nivtieinf==4)
			{
				mejora=12000;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="5";
				niveledificio2text.text="5";
				imagendragon22.SetActive (true);
				imagendragon24.SetActive (true);
			}
			textodesgame.SetActive (true);
			niveledificio2textgame.SetActive (true);
			textovalorprogame.SetActive (false);
			medallavidas.SetActive (false);
			medallamonedas.SetActive (false);
			medallagemas.SetActive (false);
			medallahuevos.SetActive (false);
			medallatiendatierra.SetActive (false);
			medallatiendainfierno.SetActive (true);
			medallatiendacielo.SetActive (false);
			numeroproduccion.SetActive (false);
			tablademedallas.SetActive (false);
		}
		// Sky shop image sets: 6 at level 1, 14 at level 2, 16 and 18 at level 3, and 21 and 23 at
		// level 4.
		if(nivdra==25)
		{
			if(nivtiecie==1)
			{
				mejora=200;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="2";
				niveledificio2text.text="2";
				imagendragon6.SetActive (true);
			}
			if(nivtiecie==2)
			{
				mejora=600;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="3";
				niveledificio2text.text="3";
				imagendragon14.SetActive (true);
			}
			if(nivtiecie==3)
			{
				mejora=2400;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="4";
				niveledificio2text.text="4";
				imagendragon16.SetActive (true);
				imagendragon18.SetActive (true);
			}
			if(nivtiecie==4)
			{
				mejora=12000;
				premejtext.text = mejora.ToString();
				niveledificiotext.text="5";
				niveledificio2text.text="5";
				imagendragon21.SetActive (true);
				imagendragon23.SetActive (true);
			}
			textodesgame.SetActive(true);
			niveledificio2textgame.SetActive(true);
			textovalorprogame.SetActive(false);
			medallavidas.SetActive (false);
			medallamonedas.SetActive (false);
			medallagemas.SetActive (false);
			medallahuevos.SetActive (false);
			medallatiendatierra.SetActive (false);
			medallatiendainfierno.SetActive (false);
			medallatiendacielo.SetActive (true);
			numeroproduccion.SetActive (false);
			tablademedallas.SetActive (false);
		}
		// Runs for every nivdra, including an unknown id where no branch above ran and mejora
		// stays 0.
		textos.instancia.disoprotext(varcon.numerodeidioma,nivdra);
	}
	/// <summary>
	/// Previews the upgrade. For the selected building at level L from 1 to 4, it hides sprite L,
	/// moves sprite L+1 to x -1.58 (or -1.68 and -1.7 for coin levels 4 and 5) and shows it. The
	/// building's platform is hidden at every level. At level 5 no sprite changes. botonregresar's
	/// mover...normal call moves the sprite back.
	/// </summary>
	public void movyactedimejora()
	{
		if(nivdra==2)
		{
			if(nivcas==1)
			{
				castillo1.SetActive (false);
				// Example: a castle at level 1 hides castillo1 and shows castillo2 at (-1.58,
				// 0.50).
				castillo2.transform.position=new Vector2(-1.58f,0.50f);
				castillo2.SetActive (true);
			}
			if(nivcas==2)
			{
				castillo2.SetActive (false);
				castillo3.transform.position=new Vector2(-1.58f,0.85f);
				castillo3.SetActive (true);
			}
			if(nivcas==3)
			{
				castillo3.SetActive (false);
				castillo4.transform.position=new Vector2(-1.58f,1.04f);
				castillo4.SetActive (true);
			}
			if(nivcas==4)
			{
				castillo4.SetActive (false);
				castillo5.transform.position=new Vector2(-1.58f,1.26f);
				castillo5.SetActive (true);
			}
			// The platform is hidden even when no branch above matched, for example with the
			// castle at level 5.
			mundos.instancia.plataformacastillo.SetActive(false);
		}
		// Hospital 1 moves the shared hospital sprites, so the preview uses the same objects
		// hospital 2 would use.
		if(nivdra==13)
		{
			if(nivhos1==1)
			{
				hospital1.SetActive (false);
				hospital2.transform.position=new Vector2(-1.58f,0.32f);
				hospital2.SetActive (true);
			}
			if(nivhos1==2)
			{
				hospital2.SetActive (false);
				hospital3.transform.position=new Vector2(-1.58f,0.45f);
				hospital3.SetActive (true);
			}
			if(nivhos1==3)
			{
				hospital3.SetActive (false);
				hospital4.transform.position=new Vector2(-1.58f,0.52f);
				hospital4.SetActive (true);
			}
			if(nivhos1==4)
			{
				hospital4.SetActive (false);
				hospital5.transform.position=new Vector2(-1.58f,0.7f);
				hospital5.SetActive (true);
			}
			mundos.instancia.plataformavidas.SetActive(false);
		}
		// Hospital 2 uses the same coordinates as hospital 1, read from nivhos2.
		if(nivdra==36)
		{
			if(nivhos2==1)
			{
				hospital1.SetActive (false);
				hospital2.transform.position=new Vector2(-1.58f,0.32f);
				hospital2.SetActive (true);
			}
			if(nivhos2==2)
			{
				hospital2.SetActive (false);
				hospital3.transform.position=new Vector2(-1.58f,0.45f);
				hospital3.SetActive (true);
			}
			if(nivhos2==3)
			{
				hospital3.SetActive (false);
				hospital4.transform.position=new Vector2(-1.58f,0.52f);
				hospital4.SetActive (true);
			}
			if(nivhos2==4)
			{
				hospital4.SetActive (false);
				hospital5.transform.position=new Vector2(-1.58f,0.7f);
				hospital5.SetActive (true);
			}
			mundos.instancia.plataformavidas.SetActive(false);
		}
		// Gem building 1 moves the shared gem sprites. Gem building 2 below uses the same
		// coordinates.
		if(nivdra==3)
		{
			if(nivgem1==1)
			{
				gemas1.SetActive (false);
				gemas2.transform.position=new Vector2(-1.58f,0.40f);
				gemas2.SetActive (true);
			}
			if(nivgem1==2)
			{
				gemas2.SetActive (false);
				gemas3.transform.position=new Vector2(-1.58f,0.46f);
				gemas3.SetActive (true);
			}
			if(nivgem1==3)
			{
				gemas3.SetActive (false);
				gemas4.transform.position=new Vector2(-1.58f,0.58f);
				gemas4.SetActive (true);
			}
			if(nivgem1==4)
			{
				gemas4.SetActive (false);
				gemas5.transform.position=new Vector2(-1.58f,0.73f);
				gemas5.SetActive (true);
			}
			mundos.instancia.plataformagengemas.SetActive(false);
		}
		if(nivdra==26)
		{
			if(nivgem2==1)
			{
				gemas1.SetActive (false);
				gemas2.transform.position=new Vector2(-1.58f,0.40f);
				gemas2.SetActive (true);
			}
			if(nivgem2==2)
			{
				gemas2.SetActive (false);
				gemas3.transform.position=new Vector2(-1.58f,0.46f);
				gemas3.SetActive (true);
			}
			if(nivgem2==3)
			{
				gemas3.SetActive (false);
				gemas4.transform.position=new Vector2(-1.58f,0.58f);
				gemas4.SetActive (true);
			}
			if(nivgem2==4)
			{
				gemas4.SetActive (false);
				gemas5.transform.position=new Vector2(-1.58f,0.73f);
				gemas5.SetActive (true);
			}
			mundos.instancia.plataformagengemas.SetActive(false);
		}
		// Coin previews for levels 4 and 5 sit further left than the others, at x -1.68 and -1.7.
		if(nivdra==4)
		{
			if(nivmon1==1)
			{
				monedas1.SetActive (false);
				monedas2.transform.position=new Vector2(-1.58f,0.58f);
				monedas2.SetActive (true);
			}
			if(nivmon1==2)
			{
				monedas2.SetActive (false);
				monedas3.transform.position=new Vector2(-1.58f,0.6f);
				monedas3.SetActive (true);
			}
			if(nivmon1==3)
			{
				monedas3.SetActive (false);
				monedas4.transform.position=new Vector2(-1.68f,0.8f);
				monedas4.SetActive (true);
			}
			if(nivmon1==4)
			{
				monedas4.SetActive (false);
				monedas5.transform.position=new Vector2(-1.7f,0.9f);
				monedas5.SetActive (true);
			}
			mundos.instancia.plataformamonedas.SetActive(false);
		}
		if(nivdra==32)
		{
			if(nivmon2==1)
			{
				monedas1.SetActive (false);
				monedas2.transform.position=new Vector2(-1.58f,0.58f);
				monedas2.SetActive (true);
			}
			if(nivmon2==2)
			{
				monedas2.SetActive (false);
				monedas3.transform.position=new Vector2(-1.58f,0.6f);
				monedas3.SetActive (true);
			}
			if(nivmon2==3)
			{
				monedas3.SetActive (false);
				monedas4.transform.position=new Vector2(-1.68f,0.8f);
				monedas4.SetActive (true);
			}
			if(nivmon2==4)
			{
				monedas4.SetActive (false);
				monedas5.transform.position=new Vector2(-1.7f,0.9f);
				monedas5.SetActive (true);
			}
			mundos.instancia.plataformamonedas.SetActive(false);
		}
		// Egg preview. y runs from 0.55 for level 2 up to 0.9 for level 5.
		if(nivdra==11)
		{
			if(nivhue==1)
			{
				huevos1.SetActive (false);
				huevos2.transform.position=new Vector2(-1.58f,0.55f);
				huevos2.SetActive (true);
			}
			if(nivhue==2)
			{
				huevos2.SetActive (false);
				huevos3.transform.position=new Vector2(-1.58f,0.6f);
				huevos3.SetActive (true);
			}
			if(nivhue==3)
			{
				huevos3.SetActive (false);
				huevos4.transform.position=new Vector2(-1.58f,0.68f);
				huevos4.SetActive (true);
			}
			if(nivhue==4)
			{
				huevos4.SetActive (false);
				huevos5.transform.position=new Vector2(-1.58f,0.9f);
				huevos5.SetActive (true);
			}
			mundos.instancia.plataformahuevos.SetActive(false);
		}
		// The three shops share one set of preview coordinates: y 0.55, 0.75, 0.87 and 1.03 for
		// levels 2 to 5.
		if(nivdra==31)
		{
			if(nivtieinf==1)
			{
				tiendainfierno1.SetActive (false);
				tiendainfierno2.transform.position=new Vector2(-1.58f,0.55f);
				tiendainfierno2.SetActive (true);
			}
			if(nivtieinf==2)
			{
				tiendainfierno2.SetActive (false);
				tiendainfierno3.transform.position=new Vector2(-1.58f,0.75f);
				tiendainfierno3.SetActive (true);
			}
			if(nivtieinf==3)
			{
				tiendainfierno3.SetActive (false);
				tiendainfierno4.transform.position=new Vector2(-1.58f,0.87f);
				tiendainfierno4.SetActive (true);
			}
			if(nivtieinf==4)
			{
				tiendainfierno4.SetActive (false);
				tiendainfierno5.transform.position=new Vector2(-1.58f,1.03f);
				tiendainfierno5.SetActive (true);
			}
			mundos.instancia.plataformatiendainfierno.SetActive(false);
		}
		if(nivdra==6)
		{
			if(nivtietie==1)
			{
				tiendatierra1.SetActive (false);
				tiendatierra2.transform.position=new Vector2(-1.58f,0.55f);
				tiendatierra2.SetActive (true);
			}
			if(nivtietie==2)
			{
				tiendatierra2.SetActive (false);
				tiendatierra3.transform.position=new Vector2(-1.58f,0.75f);
				tiendatierra3.SetActive (true);
			}
			if(nivtietie==3)
			{
				tiendatierra3.SetActive (false);
				tiendatierra4.transform.position=new Vector2(-1.58f,0.87f);
				tiendatierra4.SetActive (true);
			}
			if(nivtietie==4)
			{
				tiendatierra4.SetActive (false);
				tiendatierra5.transform.position=new Vector2(-1.58f,1.03f);
				tiendatierra5.SetActive (true);
			}
			mundos.instancia.plataformatiendatierra.SetActive(false);
		}
		if(nivdra==25)
		{
			if(nivtiecie==1)
			{
				tiendacielo1.SetActive (false);
				tiendacielo2.transform.position=new Vector2(-1.58f,0.55f);
				tiendacielo2.SetActive (true);
			}
			if(nivtiecie==2)
			{
				tiendacielo2.SetActive (false);
				tiendacielo3.transform.position=new Vector2(-1.58f,0.75f);
				tiendacielo3.SetActive (true);
			}
			if(nivtiecie==3)
			{
				tiendacielo3.SetActive (false);
				tiendacielo4.transform.position=new Vector2(-1.58f,0.87f);
				tiendacielo4.SetActive (true);
			}
			if(nivtiecie==4)
			{
				tiendacielo4.SetActive (false);
				tiendacielo5.transform.position=new Vector2(-1.58f,1.03f);
				tiendacielo5.SetActive (true);
			}
			mundos.instancia.plataformatiendacielo.SetActive(false);
		}
	}
	/// <summary>
	/// Clears the static reference only if it points at this object, so destroying a duplicate
	/// leaves the registered instance alone.
	/// </summary>
	void OnDestroy()
	{
		if(instancia == this) 
		{
			instancia = null;
		}
	}
}
