/*
 * Runs a 2D flapping character in Unity. While not dead, each frame it asks wall, spike and
 * controller singletons to build the current room, pushes the body sideways in the facing
 * direction, and on a mouse click sets a jump velocity and plays a flap animation. Trigger
 * contacts do the rest: borders and walls flip direction and reroll the spike values, walls also
 * score, building triggers show buttons or a placeholder image, and portals move to another room.
 * niveldragon is the room id shared by the wall, platform and portal tables, and numerodedragon
 * picks the flap trigger and death object. A static instancia holds the single live copy.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class dragon : MonoBehaviour {
    /// <summary>
    /// When true, Update stops all movement and instead fires the death trigger and shows the death
    /// object every frame; murosmuerto sets it.
    /// </summary>
    public bool muerto;
    /// <summary>
    /// Travel direction: true means a steady push toward +x and a 180 degree turn in girar; false
    /// means a push toward -x and no turn.
    /// </summary>
    public bool der;
    /// <summary>
    /// Selects one of 25 flap triggers and one of 25 death objects. A value of 0 only logs "error",
    /// and values above 25 do nothing in either method.
    /// </summary>
    public int numerodedragon;
    private Rigidbody2D rb2d;
    private Animator anim;
    /// <summary>
    /// Yaw in degrees, written by girar each frame: 180 when der is true, 0 otherwise.
    /// </summary>
    public float y;
    /// <summary>
    /// The single live dragon. Awake sets it and OnDestroy clears it, and other code reaches the
    /// dragon through it.
    /// </summary>
    public static dragon instancia;
    /// <summary>
    /// pri through doc are twelve random values passed to puntas every frame. paredizq rerolls
    /// pri..sex to 3 or 4 and the rest to 1 or 2, because Random.Range with ints excludes the upper
    /// bound. paredder rerolls all twelve to 1 or 2, and the side borders reroll only sep..dec.
    /// </summary>
    public int pri;
    public int seg;
    public int cua;
    public int ter;
    public int qui;
    public int sex;
    public int sep;
    public int oct;
    public int nov;
    public int dec;
    public int onc;
    public int doc;
    /// <summary>
    /// These eight border objects stay as they are until murosmuerto switches all of them on at
    /// death.
    /// </summary>
    public GameObject brdec1;
    public GameObject brdec2;
    public GameObject brdec3;
    public GameObject brdec4;
    public GameObject border;
    public GameObject borizq;
    public GameObject borarr;
    public GameObject boraba;
    /// <summary>
    /// Death objects indexed by numerodedragon; gestionmuerte activates the one matching the
    /// current dragon.
    /// </summary>
    public GameObject muerto1;
    public GameObject muerto2;
    public GameObject muerto3;
    public GameObject muerto4;
    public GameObject muerto5;
    public GameObject muerto6;
    public GameObject muerto7;
    public GameObject muerto8;
    public GameObject muerto9;
    public GameObject muerto10;
    public GameObject muerto11;
    public GameObject muerto12;
    public GameObject muerto13;
    public GameObject muerto14;
    public GameObject muerto15;
    public GameObject muerto16;
    public GameObject muerto17;
    public GameObject muerto18;
    public GameObject muerto19;
    public GameObject muerto20;
    public GameObject muerto21;
    public GameObject muerto22;
    public GameObject muerto23;
    public GameObject muerto24;
    public GameObject muerto25;
    /// <summary>
    /// Read for the sound flag efe, for the tuto2 gate on the death trigger and to set tiempoaux on
    /// each flap. Other controller calls go through controlador.instance.
    /// </summary>
    public controlador varcon;
    public pausa varpau;
    public int posx;
    public int posy;
    /// <summary>
    /// Its level fields (nivcas, nivhos1 and others) are compared with 5 in OnTriggerEnter2D, and
    /// posini writes nivdra.
    /// </summary>
    public edificios varedi;

    public int auxn;
    /// <summary>
    /// Current room id; 1 is the home room that posini returns to. Portal targets follow a pattern:
    /// a tierra room k becomes k+1 (tierra3 is 4), cielo k becomes 20+k (cielo5 is 25), and
    /// infierno k becomes 30+k (infierno6 is 36).
    /// </summary>
    public int niveldragon =1;
    public float n=6;
    /// <summary>
    /// Caches the body and animator, then keeps only the first dragon as instancia. Any later copy
    /// destroys its own GameObject, so dragon.instancia keeps pointing at the first one.
    /// </summary>
    void Awake() {
        rb2d = GetComponent<Rigidbody2D>();
        anim = GetComponent<Animator>();
        if (instancia == null) {
            instancia = this;
        } else if (instancia != this) {
            Destroy(gameObject);
            Debug.LogWarning("El controlador ya fue instanciado ");
        }
    }
    /// <summary>
    /// resetear runs every frame, even while dead. In the live branch the order is fixed: walls,
    /// rotation, spikes and spawns are refreshed before movement is applied.
    /// </summary>
    void Update(){
    controlador.instance.resetear();
     if(!muerto){
    murosdragon();
    girar();
    generadorpuntas();
    generadormon();
     if(!der){
     // The steady sideways push is scaled by deltaTime. At 60 fps, 300 × 1/60 gives a force of 5
     // per frame.
     rb2d.AddForce(new Vector2(-300,0)*Time.deltaTime);
     if (Input.GetMouseButtonDown(0)){
     // Setting the velocity outright replaces any fall speed, so every flap starts the same (-1,5)
     // jump. The added force is small next to it: about (-0.83, 4.17) at 60 fps.
     rb2d.velocity =new Vector2(-1,5);
      rb2d.AddForce(new Vector2(-50,250)*Time.deltaTime);
	gestionanim();
	// Each flap writes 6 into the controller's tiempoaux.
	varcon.tiempoaux=6;
	}
	}
	// This is a separate if rather than an else. Nothing between the two checks changes der, so
	// only one direction branch runs per frame.
	if(der){
     rb2d.AddForce(new Vector2(300,0)*Time.deltaTime);
     if (Input.GetMouseButtonDown(0)){
     rb2d.velocity =new Vector2(1,5);
      rb2d.AddForce(new Vector2(50,250)*Time.deltaTime);
	gestionanim();
varcon.tiempoaux=6;
	}
	}
	    }else{
    		// This branch runs every frame while muerto stays true, so the trigger and the death
    		// object are set again each frame.
    		anim.SetTrigger("muerto");
gestionmuerte();
	    }    
    }

/// <summary>
/// Plays the button sound only when varcon.efe is 1. It always fires cambiara0, then cambiara{a}
/// when a is 1 to 25. For example, a=7 fires cambiara0 then cambiara7; a=0 or 26 fires only
/// cambiara0.
/// </summary>
public void gestionaranimcambio(int a){
if(varcon.efe==1){
sonido.instancia.boton.Play();
}
anim.SetTrigger("cambiara0");
if(a==1){anim.SetTrigger("cambiara1");}
if(a==2){anim.SetTrigger("cambiara2");}
if(a==3){anim.SetTrigger("cambiara3");}
if(a==4){anim.SetTrigger("cambiara4");}
if(a==5){anim.SetTrigger("cambiara5");}
if(a==6){anim.SetTrigger("cambiara6");}
if(a==7){anim.SetTrigger("cambiara7");}
if(a==8){anim.SetTrigger("cambiara8");}
if(a==9){anim.SetTrigger("cambiara9");}
if(a==10){anim.SetTrigger("cambiara10");}
if(a==11){anim.SetTrigger("cambiara11");}
if(a==12){anim.SetTrigger("cambiara12");}
if(a==13){anim.SetTrigger("cambiara13");}
if(a==14){anim.SetTrigger("cambiara14");}
if(a==15){anim.SetTrigger("cambiara15");}
if(a==16){anim.SetTrigger("cambiara16");}
if(a==17){anim.SetTrigger("cambiara17");}
if(a==18){anim.SetTrigger("cambiara18");}
if(a==19){anim.SetTrigger("cambiara19");}
if(a==20){anim.SetTrigger("cambiara20");}
if(a==21){anim.SetTrigger("cambiara21");}
if(a==22){anim.SetTrigger("cambiara22");}
if(a==23){anim.SetTrigger("cambiara23");}
if(a==24){anim.SetTrigger("cambiara24");}
if(a==25){anim.SetTrigger("cambiara25");}
}
/// <summary>
/// Shows all eight border objects and sets muerto, so the next Update takes the death branch.
/// </summary>
public void murosmuerto(){
brdec1.SetActive(true);
brdec2.SetActive(true);
brdec3.SetActive(true);
brdec4.SetActive(true);
borizq.SetActive(true);
border.SetActive(true);
borarr.SetActive(true);
boraba.SetActive(true);
muerto=true;
}
/// <summary>
/// Flips der and applies a one-off force of 5 in the new direction. The force is not scaled by
/// deltaTime, unlike the steady push in Update. The border branches in OnTriggerEnter2D use the
/// same flip.
/// </summary>
public void impulsomuerto() {
        if (!der) {

            der = true;
            rb2d.AddForce(new Vector2(5,0));

        } else {
            der = false;
rb2d.AddForce(new Vector2(-5,0));
        }
    }
/// <summary>
/// Fires the flap trigger for the current dragon. Dragon 1 uses the bare name "flap", and dragons 2
/// to 25 use "flap" plus the number, so 3 fires flap3.
/// </summary>
public void gestionanim(){
if(numerodedragon==0){
    Debug.Log("error");
}
if(numerodedragon==1){
anim.SetTrigger("flap");
}
if(numerodedragon==2){
anim.SetTrigger("flap2");
}
if(numerodedragon==3){
anim.SetTrigger("flap3");
}
if(numerodedragon==4){
anim.SetTrigger("flap4");
}
if(numerodedragon==5){
anim.SetTrigger("flap5");
}
if(numerodedragon==6){
anim.SetTrigger("flap6");
}
if(numerodedragon==7){
anim.SetTrigger("flap7");
}
if(numerodedragon==8){
anim.SetTrigger("flap8");
}
if(numerodedragon==9){
anim.SetTrigger("flap9");
}
if(numerodedragon==10){
anim.SetTrigger("flap10");
}
if(numerodedragon==11){
anim.SetTrigger("flap11");
}
if(numerodedragon==12){
anim.SetTrigger("flap12");
}
if(numerodedragon==13){
anim.SetTrigger("flap13");
}
if(numerodedragon==14){
anim.SetTrigger("flap14");
}
if(numerodedragon==15){
anim.SetTrigger("flap15");
}
if(numerodedragon==16){
anim.SetTrigger("flap16");
}
if(numerodedragon==17){
anim.SetTrigger("flap17");
}
if(numerodedragon==18){
anim.SetTrigger("flap18");
}
if(numerodedragon==19){
anim.SetTrigger("flap19");
}
if(numerodedragon==20){
anim.SetTrigger("flap20");
}
if(numerodedragon==21){
anim.SetTrigger("flap21");
}
if(numerodedragon==22){
anim.SetTrigger("flap22");
}
if(numerodedragon==23){
anim.SetTrigger("flap23");
}
if(numerodedragon==24){
anim.SetTrigger("flap24");
}
if(numerodedragon==25){
anim.SetTrigger("flap25");
}
}
/// <summary>
/// Activates the death object matching numerodedragon. For example, 12 shows muerto12.
/// </summary>
public void gestionmuerte(){
if(numerodedragon==0){
    Debug.Log("error");
}
if(numerodedragon==1){
muerto1.SetActive(true);
}
if(numerodedragon==2){
muerto2.SetActive(true);
}
if(numerodedragon==3){
muerto3.SetActive(true);
}
if(numerodedragon==4){
muerto4.SetActive(true);
}
if(numerodedragon==5){
muerto5.SetActive(true);
}
if(numerodedragon==6){
muerto6.SetActive(true);
}
if(numerodedragon==7){
muerto7.SetActive(true);
}
if(numerodedragon==8){
muerto8.SetActive(true);
}
if(numerodedragon==9){
muerto9.SetActive(true);
}
if(numerodedragon==10){
muerto10.SetActive(true);
}
if(numerodedragon==11){
muerto11.SetActive(true);
}
if(numerodedragon==12){
muerto12.SetActive(true);
}
if(numerodedragon==13){
muerto13.SetActive(true);
}
if(numerodedragon==14){
muerto14.SetActive(true);
}
if(numerodedragon==15){
muerto15.SetActive(true);
}
if(numerodedragon==16){
muerto16.SetActive(true);
}
if(numerodedragon==17){
muerto17.SetActive(true);
}
if(numerodedragon==18){
muerto18.SetActive(true);
}
if(numerodedragon==19){
muerto19.SetActive(true);
}
if(numerodedragon==20){
muerto20.SetActive(true);
}
if(numerodedragon==21){
muerto21.SetActive(true);
}
if(numerodedragon==22){
muerto22.SetActive(true);
}
if(numerodedragon==23){
muerto23.SetActive(true);
}
if(numerodedragon==24){
muerto24.SetActive(true);
}
if(numerodedragon==25){
muerto25.SetActive(true);
}
}
/// <summary>
/// Called from Update on every live frame, so genmon and gengemas run once per frame.
/// </summary>
public void generadormon(){
	controlador.instance.genmon();
	controlador.instance.gengemas();
}
/// <summary>
/// Sends the current random values to puntas on every live frame. ter is passed before cua here,
/// and niveldragon is passed to the lateral and special-bottom calls so they can depend on the
/// room.
/// </summary>
public void generadorpuntas(){
puntas.instancia.puntasdragon(pri,seg,ter,cua);
puntas.instancia.puntaslat(qui,sex,niveldragon);
puntas.instancia.puntasabajo(sep,oct,nov,dec);
puntas.instancia.puntasabajoesp(niveldragon,onc,doc);
}
/// <summary>
/// Mirrors the object around the y axis by direction; setting the rotation each frame overrides any
/// other rotation on this transform.
/// </summary>
public void girar(){
if(der){ y=180f;
}else{ y=0f;}
transform.rotation = Quaternion.Euler(0, y, 0);
}
/// <summary>
/// Maps the room id to a wall layout, and some layouts are shared: 12 and 21 use forma3; 4, 6 and
/// 31 use forma7; 10 and 35 use forma11; 22, 23 and 33 use forma13; 25 and 36 use forma17. Every id
/// the portals assign matches exactly one test.
/// </summary>
public void murosdragon(){
if(niveldragon==1){
muros.instancia.forma1();
}
if(niveldragon==13){
muros.instancia.forma2();
}
if(niveldragon==12||niveldragon==21){
muros.instancia.forma3();
}
if(niveldragon==2){
muros.instancia.forma4();
}
if(niveldragon==3){
muros.instancia.forma5();
}
if(niveldragon==5){
muros.instancia.forma6();
}
if(niveldragon==6||niveldragon==31||niveldragon==4){
muros.instancia.forma7();
}
if(niveldragon==9){
muros.instancia.forma8();
}
if(niveldragon==8){
muros.instancia.forma9();
}
if(niveldragon==7){
muros.instancia.forma10();
}
if(niveldragon==10||niveldragon==35){
muros.instancia.forma11();
}
if(niveldragon==11){
muros.instancia.forma12();
}
if(niveldragon==33||niveldragon==23||niveldragon==22){
muros.instancia.forma13();
}
if(niveldragon==32){
muros.instancia.forma14();
}
if(niveldragon==24){
muros.instancia.forma15();
}
if(niveldragon==26){
muros.instancia.forma16();
}
if(niveldragon==25||niveldragon==36){
muros.instancia.forma17();
}
if(niveldragon==34){
muros.instancia.forma18();
}
}
/// <summary>
/// Each building room calls its edificios setup, shows its one platform and hides the other seven.
/// Rooms 13, 36, 3, 26, 4, 32 and 11 also call a controller generator, while 2, 6, 31 and 25 do
/// not.
/// </summary>
public void gestionplataformas(){
if(niveldragon==2){
edificios.instancia.gescastillos();
mundos.instancia.plataformacastillo.SetActive(true);
mundos.instancia.plataformahuevos.SetActive(false);
mundos.instancia.plataformatiendatierra.SetActive(false);
mundos.instancia.plataformatiendainfierno.SetActive(false);
mundos.instancia.plataformatiendacielo.SetActive(false);
mundos.instancia.plataformagengemas.SetActive(false);
mundos.instancia.plataformamonedas.SetActive(false);
mundos.instancia.plataformavidas.SetActive(false);
}else if(niveldragon==13){
edificios.instancia.geshospital1();
controlador.instance.generarlavida1();
mundos.instancia.plataformacastillo.SetActive(false);
mundos.instancia.plataformahuevos.SetActive(false);
mundos.instancia.plataformatiendatierra.SetActive(false);
mundos.instancia.plataformavidas.SetActive(true);
mundos.instancia.plataformatiendainfierno.SetActive(false);
mundos.instancia.plataformatiendacielo.SetActive(false);
mundos.instancia.plataformagengemas.SetActive(false);
mundos.instancia.plataformamonedas.SetActive(false);
}else if(niveldragon==36){
edificios.instancia.geshospital2();
controlador.instance.generarlavida2();
mundos.instancia.plataformacastillo.SetActive(false);
mundos.instancia.plataformahuevos.SetActive(false);
mundos.instancia.plataformatiendatierra.SetActive(false);
mundos.instancia.plataformavidas.SetActive(true);
mundos.instancia.plataformatiendainfierno.SetActive(false);
mundos.instancia.plataformatiendacielo.SetActive(false);
mundos.instancia.plataformagengemas.SetActive(false);
mundos.instancia.plataformamonedas.SetActive(false);
}else if(niveldragon==3){
edificios.instancia.gesgemas1();
controlador.instance.generarlagemas1();
mundos.instancia.plataformacastillo.SetActive(false);
mundos.instancia.plataformagengemas.SetActive(true);
mundos.instancia.plataformahuevos.SetActive(false);
mundos.instancia.plataformatiendatierra.SetActive(false);
mundos.instancia.plataformatiendainfierno.SetActive(false);
mundos.instancia.plataformatiendacielo.SetActive(false);
mundos.instancia.plataformamonedas.SetActive(false);
mundos.instancia.plataformavidas.SetActive(false);
}else if(niveldragon==26){
edificios.instancia.gesgemas2();
controlador.instance.generarlagemas2();
mundos.instancia.plataformacastillo.SetActive(false);
mundos.instancia.plataformagengemas.SetActive(true);
mundos.instancia.plataformahuevos.SetActive(false);
mundos.instancia.plataformamonedas.SetActive(false);
mundos.instancia.plataformatiendatierra.SetActive(false);
mundos.instancia.plataformatiendainfierno.SetActive(false);
mundos.instancia.plataformatiendacielo.SetActive(false);
mundos.instancia.plataformavidas.SetActive(false);
}else if(niveldragon==4){
edificios.instancia.gesmonedas1();
controlador.instance.generarlamoneda1();
mundos.instancia.plataformacastillo.SetActive(false);
mundos.instancia.plataformahuevos.SetActive(false);
mundos.instancia.plataformamonedas.SetActive(true);
mundos.instancia.plataformatiendatierra.SetActive(false);
mundos.instancia.plataformatiendainfierno.SetActive(false);
mundos.instancia.plataformatiendacielo.SetActive(false);
mundos.instancia.plataformagengemas.SetActive(false);
mundos.instancia.plataformavidas.SetActive(false);
}else if(niveldragon==32){
edificios.instancia.gesmonedas2();
controlador.instance.generarlamoneda2();
mundos.instancia.plataformacastillo.SetActive(false);
mundos.instancia.plataformahuevos.SetActive(false);
mundos.instancia.plataformamonedas.SetActive(true);
mundos.instancia.plataformatiendatierra.SetActive(false);
mundos.instancia.plataformatiendainfierno.SetActive(false);
mundos.instancia.plataformatiendacielo.SetActive(false);
mundos.instancia.plataformagengemas.SetActive(false);
mundos.instancia.plataformavidas.SetActive(false);
}else if(niveldragon==6){
edificios.instancia.gestiendatierra();
mundos.instancia.plataformacastillo.SetActive(false);
mundos.instancia.plataformagengemas.SetActive(false);
mundos.instancia.plataformahuevos.SetActive(false);
mundos.instancia.plataformamonedas.SetActive(false);
mundos.instancia.plataformatiendatierra.SetActive(true);
mundos.instancia.plataformavidas.SetActive(false);
mundos.instancia.plataformatiendainfierno.SetActive(false);
mundos.instancia.plataformatiendacielo.SetActive(false);
}else if(niveldragon==11){
edificios.instancia.geshuevos();
controlador.instance.generarelhuevo();
mundos.instancia.plataformacastillo.SetActive(false);
mundos.instancia.plataformagengemas.SetActive(false);
mundos.instancia.plataformahuevos.SetActive(true);
mundos.instancia.plataformamonedas.SetActive(false);
mundos.instancia.plataformatiendatierra.SetActive(false);
mundos.instancia.plataformavidas.SetActive(false);
mundos.instancia.plataformatiendainfierno.SetActive(false);
mundos.instancia.plataformatiendacielo.SetActive(false);
}else if(niveldragon==31){
edificios.instancia.gestiendainfierno();
mundos.instancia.plataformacastillo.SetActive(false);
mundos.instancia.plataformagengemas.SetActive(false);
mundos.instancia.plataformahuevos.SetActive(false);
mundos.instancia.plataformamonedas.SetActive(false);
mundos.instancia.plataformatiendainfierno.SetActive(true);
mundos.instancia.plataformatiendacielo.SetActive(false);
mundos.instancia.plataformatiendatierra.SetActive(false);
mundos.instancia.plataformavidas.SetActive(false);
}else if(niveldragon==25){
edificios.instancia.gestiendacielo();
mundos.instancia.plataformacastillo.SetActive(false);
mundos.instancia.plataformagengemas.SetActive(false);
mundos.instancia.plataformahuevos.SetActive(false);
mundos.instancia.plataformamonedas.SetActive(false);
mundos.instancia.plataformatiendainfierno.SetActive(false);
mundos.instancia.plataformatiendacielo.SetActive(true);
mundos.instancia.plataformatiendatierra.SetActive(false);
mundos.instancia.plataformavidas.SetActive(false);
}else{
edificios.instancia.nogescastillos();
edificios.instancia.nogesgemas();
edificios.instancia.nogeshospital();
edificios.instancia.nogesmonedas();
edificios.instancia.nogestiendatierra();
edificios.instancia.nogestiendainfierno();
edificios.instancia.nogestiendacielo();
edificios.instancia.nogeshuevos();
mundos.instancia.plataformatiendainfierno.SetActive(false);
mundos.instancia.plataformatiendacielo.SetActive(false);
mundos.instancia.plataformacastillo.SetActive(false);
mundos.instancia.plataformatiendatierra.SetActive(false);
mundos.instancia.plataformahuevos.SetActive(false);
mundos.instancia.plataformagengemas.SetActive(false);
mundos.instancia.plataformamonedas.SetActive(false);
mundos.instancia.plataformavidas.SetActive(false);
}
}
/// <summary>
/// Leaving any of the eight building triggers does the same two things: noedificiotriger and hiding
/// imagenproximamente.
/// </summary>
void OnTriggerExit2D(Collider2D collider2D){
if (collider2D.CompareTag ("trigercastillo")) {
edificios.instancia.noedificiotriger();
edificios.instancia.imagenproximamente.SetActive(false);	
}
if (collider2D.CompareTag ("trigervidas")) {
edificios.instancia.noedificiotriger();
edificios.instancia.imagenproximamente.SetActive(false);	
}
if (collider2D.CompareTag ("trigergemas")) {
edificios.instancia.noedificiotriger();
edificios.instancia.imagenproximamente.SetActive(false);	
}
if (collider2D.CompareTag ("trigermonedas")) {
edificios.instancia.noedificiotriger();
edificios.instancia.imagenproximamente.SetActive(false);	
}
if (collider2D.CompareTag ("trigerhuevos")) {
edificios.instancia.noedificiotriger();
edificios.instancia.imagenproximamente.SetActive(false);	
}
if (collider2D.CompareTag ("trigertiendatierra")) {
edificios.instancia.noedificiotriger();
edificios.instancia.imagenproximamente.SetActive(false);	
}
if (collider2D.CompareTag ("trigertiendacielo")) {
edificios.instancia.noedificiotriger();
edificios.instancia.imagenproximamente.SetActive(false);	
}
if (collider2D.CompareTag ("trigertiendainfierno")) {
edificios.instancia.noedificiotriger();
edificios.instancia.imagenproximamente.SetActive(false);	
}
}
/// <summary>
/// Each tag is tested with its own if. In the portal branches the room id is changed before
/// repositioning, and gestionplataformas then reads the new id.
/// </summary>
void OnTriggerEnter2D (Collider2D collision){
// The side borders reroll only sep..dec to 1 or 2 and flip direction with a force of 5. Unlike
// paredizq and paredder, they do not score.
if(collision.CompareTag("bordeder")){
sep = Random.Range(1,3);
oct = Random.Range(1,3);
nov = Random.Range(1,3);
dec = Random.Range(1,3);
if(!der){
            der = true;
            rb2d.AddForce(new Vector2(5,0));

        } else {
            der = false;
rb2d.AddForce(new Vector2(-5,0));
        }
}
if(collision.CompareTag("bordeizq")){
sep = Random.Range(1,3);
oct = Random.Range(1,3);
nov = Random.Range(1,3);
dec = Random.Range(1,3);
if(!der){
            der = true;
            rb2d.AddForce(new Vector2(5,0));

        } else {
            der = false;
rb2d.AddForce(new Vector2(-5,0));
        }
}
// Buttons appear while the building level is below 5, and the placeholder image appears from 5
// upward. For example, nivcas 4 calls activarbotones, while 5 shows imagenproximamente.
if(collision.CompareTag("trigercastillo")){
edificios.instancia.castillotriger();
if(varedi.nivcas<5){
edificios.instancia.activarbotones();
}else{
edificios.instancia.imagenproximamente.SetActive(true);
}
}
// Only rooms 13 and 36 react to this tag, each checking its own level field; in any other room the
// tag does nothing. The gem and coin branches below follow the same pattern with rooms 3/26 and
// 4/32.
if(collision.CompareTag("trigervidas")){
if(niveldragon==13){edificios.instancia.vidas1triger();
if(varedi.nivhos1<5){
edificios.instancia.activarbotones();
}else{
edificios.instancia.imagenproximamente.SetActive(true);
}
}
if(niveldragon==36){edificios.instancia.vidas2triger();
if(varedi.nivhos2<5){
edificios.instancia.activarbotones();
}else{
edificios.instancia.imagenproximamente.SetActive(true);
}
}
}
if(collision.CompareTag("trigergemas")){
if(niveldragon==3){edificios.instancia.gemas1triger();
if(varedi.nivgem1<5){
edificios.instancia.activarbotones();
}else{
edificios.instancia.imagenproximamente.SetActive(true);
}
}
if(niveldragon==26){edificios.instancia.gemas2triger();
if(varedi.nivgem2<5){
edificios.instancia.activarbotones();
}else{
edificios.instancia.imagenproximamente.SetActive(true);
}
}
}
if(collision.CompareTag("trigermonedas")){
if(niveldragon==4){edificios.instancia.monedas1triger();
if(varedi.nivmon1<5){
edificios.instancia.activarbotones();
}else{
edificios.instancia.imagenproximamente.SetActive(true);
}
}
if(niveldragon==32){edificios.instancia.monedas2triger();
if(varedi.nivmon2<5){
edificios.instancia.activarbotones();
}else{
edificios.instancia.imagenproximamente.SetActive(true);
}}
}
// The egg and shop triggers do not check the room id, only their level field against 5.
if(collision.CompareTag("trigerhuevos")){
edificios.instancia.huevostriger();
if(varedi.nivhue<5){
edificios.instancia.activarbotones();
}else{
edificios.instancia.imagenproximamente.SetActive(true);
}
}
if(collision.CompareTag("trigertiendatierra")){
edificios.instancia.tiendatierratriger();
if(varedi.nivtietie<5){
edificios.instancia.activarbotones();
}else{
edificios.instancia.imagenproximamente.SetActive(true);
}
}
if(collision.CompareTag("trigertiendainfierno")){
edificios.instancia.tiendainfiernotriger();
if(varedi.nivtieinf<5){
edificios.instancia.activarbotones();
}else{
edificios.instancia.imagenproximamente.SetActive(true);
}
}
if(collision.CompareTag("trigertiendacielo")){
edificios.instancia.tiendacielotriger();
if(varedi.nivtiecie<5){
edificios.instancia.activarbotones();
}else{
edificios.instancia.imagenproximamente.SetActive(true);
}
}
// Scores and updates the record via puntuacion then compunmax, rerolls all twelve spike values and
// flips direction. pri..sex come out as 3 or 4 here, against 1 or 2 from paredder.
if(collision.CompareTag("paredizq")){
pri = Random.Range(3,5);
seg = Random.Range(3,5);
ter = Random.Range(3,5);
cua = Random.Range(3,5);
qui = Random.Range(3,5);
sex = Random.Range(3,5);
sep = Random.Range(1,3);
oct = Random.Range(1,3);
nov = Random.Range(1,3);
dec = Random.Range(1,3);
onc = Random.Range(1,3);
doc = Random.Range(1,3);
controlador.instance.puntuacion();
controlador.instance.compunmax();
if(!der){
            der = true;
            rb2d.AddForce(new Vector2(5,0));

        } else {
            der = false;
rb2d.AddForce(new Vector2(-5,0));
        }
}
if(collision.CompareTag("paredder")){
controlador.instance.puntuacion();
controlador.instance.compunmax();
pri = Random.Range(1,3);
seg = Random.Range(1,3);
ter = Random.Range(1,3);
cua = Random.Range(1,3);
qui = Random.Range(1,3);
sex = Random.Range(1,3);
sep = Random.Range(1,3);
oct = Random.Range(1,3);
nov = Random.Range(1,3);
dec = Random.Range(1,3);
onc = Random.Range(1,3);
doc = Random.Range(1,3);
if(!der){
            der = true;
            rb2d.AddForce(new Vector2(5,0));

        } else {
            der = false;
rb2d.AddForce(new Vector2(-5,0));
        }
}
// The death check runs only once varcon.tuto2 is above 1; at 0 or 1 touching this tag does nothing
// here.
if (collision.CompareTag("morir")&&varcon.tuto2>1) {
        controlador.instance.comprobarmuerte();
}
// The vertical wall scores and checks the record like the side walls. It pushes the dragon down
// with a one-off force of 450.
if(collision.CompareTag("paredvertical")){
controlador.instance.puntuacion();
controlador.instance.compunmax();
rb2d.AddForce(new Vector2(0,-450));
}
// Within every portal branch, each new id is either tested above its assignment or not tested
// below it, so one hit moves at most one room. If no id matches, the dragon is still repositioned
// and pushed, and platforms are refreshed for the unchanged room.
if(collision.CompareTag("portal4")){
if(niveldragon==1){mundos.instancia.casaatierra12(); niveldragon=13;}
if(niveldragon==3){mundos.instancia.tierra2acasa(); niveldragon=1;}
if(niveldragon==24){mundos.instancia.cielo4acielo6(); niveldragon=26;}
cambiarposesq4a2();
cambiodeder();
impulsoc4();
gestionplataformas();
}
if(collision.CompareTag("portal1")){
if(niveldragon==2){mundos.instancia.tierra1acielo1(); niveldragon=21;}
if(niveldragon==1){mundos.instancia.casaatierra1(); niveldragon=2;}
if(niveldragon==7){mundos.instancia.tierra6atierra4(); niveldragon=5;}
if(niveldragon==10){mundos.instancia.tierra9atierra7(); niveldragon=8;}
if(niveldragon==35){mundos.instancia.infierno5atierra10(); niveldragon=11;}
if(niveldragon==32){mundos.instancia.infierno2atierra11(); niveldragon=12;}
// Each horizontal exit places the dragon on the opposite side, sets direction and pushes it toward
// the origin. For example, portal1 puts it at (-2.5,-4), sets der true and applies (350,350).
cambiarposesq1a3();
cambiodeder();
impulsoc1();
gestionplataformas();
}
if(collision.CompareTag("portal2")){
if(niveldragon==26){mundos.instancia.cielo6acilo4(); niveldragon=24;}
if(niveldragon==1){mundos.instancia.casaatierra2(); niveldragon=3;}
if(niveldragon==13){mundos.instancia.tierra12acasa(); niveldragon=1;}
cambiarposesq2a4();
cambiodeizq();
impulsoc2();
gestionplataformas();
}
if(collision.CompareTag("portal3")){
if(niveldragon==2){mundos.instancia.tierra1acasa(); niveldragon=1;}
if(niveldragon==21){mundos.instancia.cielo1atierra1(); niveldragon=2;}
if(niveldragon==5){mundos.instancia.tierra4atierra6(); niveldragon=7;}
if(niveldragon==8){mundos.instancia.tierra7atierra9(); niveldragon=10;}
if(niveldragon==12){mundos.instancia.tierra11ainfierno2(); niveldragon=32;}
if(niveldragon==11){mundos.instancia.tierra10ainfierno5(); niveldragon=35;}
cambiarposesq3a1();
cambiodeizq();
impulsoc3();
gestionplataformas();
}
if(collision.CompareTag("portal0")){
	if(niveldragon==22){mundos.instancia.cielo2acielo1(); niveldragon=21;}
	if(niveldragon==23){mundos.instancia.cielo3acielo2(); niveldragon=22;}
	if(niveldragon==13){mundos.instancia.tierra12atierra11(); niveldragon=12;}
	if(niveldragon==24){mundos.instancia.cielo4acielo3(); niveldragon=23;}
	if(niveldragon==9){mundos.instancia.tierra8atierra2(); niveldragon=3;}
	if(niveldragon==10){mundos.instancia.tierra9atierra10(); niveldragon=11;}
	if(niveldragon==33){mundos.instancia.infierno3ainfierno4(); niveldragon=34;}
if(niveldragon==35){mundos.instancia.infierno5ainfierno3(); niveldragon=33;}
// portal0 refreshes platforms before repositioning, while the other portals do it last. Neither
// order matters, since moving the transform does not affect the platforms.
gestionplataformas();
cambiarposesq0a2m();
cambiodeder();
impulsoizqader();
}
// The test order keeps chains from cascading. From 21, the 21 test sets 22, but the 22 test above
// it has already run, so the room stops at 22.
if(collision.CompareTag("portal2m")){
if(niveldragon==33){mundos.instancia.infierno3ainfierno5(); niveldragon=35;}
if(niveldragon==34){mundos.instancia.infierno4ainfierno3(); niveldragon=33;}
if(niveldragon==23){mundos.instancia.cielo3acielo4(); niveldragon=24;}
if(niveldragon==22){mundos.instancia.cielo2acielo3(); niveldragon=23;}
if(niveldragon==21){mundos.instancia.cielo1acielo2(); niveldragon=22;}
if(niveldragon==3){mundos.instancia.tierra2atierra8(); niveldragon=9;}
if(niveldragon==12){mundos.instancia.tierra11atierra12(); niveldragon=13;}
if(niveldragon==11){mundos.instancia.tierra10atierra9(); niveldragon=10;}
cambiarposesq2ma0();
cambiodeizq();
impulsoderaizq();
gestionplataformas();
}
if(collision.CompareTag("portal1m")){
if(niveldragon==9){mundos.instancia.tierra8acielo5(); niveldragon=25;}
if(niveldragon==5){mundos.instancia.tierra4acielo1(); niveldragon=21;}
if(niveldragon==4){mundos.instancia.tierra3atierra8(); niveldragon=9;}
if(niveldragon==8){mundos.instancia.tierra7atierra2(); niveldragon=3;}
if(niveldragon==7){mundos.instancia.tierra6atierra1(); niveldragon=2;}
if(niveldragon==6){mundos.instancia.tierra5atierra4(); niveldragon=5;}
if(niveldragon==34){mundos.instancia.infierno4ainfierno6(); niveldragon=36;}
if(niveldragon==31){mundos.instancia.infierno1atierra11(); niveldragon=12;}
// The vertical portals do not call cambiodeder or cambiodeizq, so der keeps its value across them.
cambiarposesq1ma3m();
impulsoabaaarr();
gestionplataformas();
}
if(collision.CompareTag("portal3m")){
if(niveldragon==9){mundos.instancia.tierra8atierra3(); niveldragon=4;}
if(niveldragon==5){mundos.instancia.tierra4atierra5(); niveldragon=6;}
if(niveldragon==25){mundos.instancia.cielo5atierra8(); niveldragon=9;}
if(niveldragon==21){mundos.instancia.cielo1atierra4(); niveldragon=5;}
if(niveldragon==3){mundos.instancia.tierra2atierra7(); niveldragon=8;}
if(niveldragon==2){mundos.instancia.tierra1atierra6(); niveldragon=7;}
if(niveldragon==36){mundos.instancia.infierno6ainfierno4(); niveldragon=34;}
if(niveldragon==12){mundos.instancia.tierra11ainfierno1(); niveldragon=31;}
cambiarposesq3ma1m();
impulsoarraaba();
gestionplataformas();
}
}
/// <summary>
/// All portal pushes are single AddForce calls not scaled by deltaTime, unlike the steady push in
/// Update.
/// </summary>
public void impulsoc1(){
rb2d.AddForce(new Vector2(350,350)); 
}
public void impulsoc2(){
rb2d.AddForce(new Vector2(-350,350));
}
/// <summary>
/// Paired with cambiarposesq4a2 at (-2.5,4), this force of (200,-200) points toward the origin.
/// </summary>
public void impulsoc4(){
rb2d.AddForce(new Vector2(200,-200));
}
public void impulsoc3(){
rb2d.AddForce(new Vector2(-200,-200));
}
/// <summary>
/// Used after portal2m places the dragon at (2.73,0), so the push of -100 points back toward x=0.
/// </summary>
public void impulsoderaizq(){
rb2d.AddForce(new Vector2(-100,0));
}
public void impulsoizqader(){
rb2d.AddForce(new Vector2(100,0));
}
/// <summary>
/// Paired with cambiarposesq3ma1m at y=4.17, so the downward 100 points toward the origin;
/// impulsoabaaarr mirrors it from y=-4.19.
/// </summary>
public void impulsoarraaba(){
rb2d.AddForce(new Vector2(0,-100));
}
public void impulsoabaaarr(){
rb2d.AddForce(new Vector2(0,100));
}
/// <summary>
/// Exit points are world coordinates. The x=±2.5 and y=±4 corners take the diagonal portals, and
/// the 0 axes take the side and vertical ones.
/// </summary>
public void cambiarposesq4a2(){
transform.position=new Vector2(-2.5f,4);
}
public void cambiarposesq1a3(){
transform.position=new Vector2(-2.5f,-4);
}
public void cambiarposesq2a4(){
transform.position=new Vector2(2.5f,-4);
}
public void cambiarposesq3a1(){
transform.position=new Vector2(2.5f,4);
}
public void cambiarposesq0a2m(){
transform.position=new Vector2(-2.5f,0f);
}
public void cambiarposesq2ma0(){
transform.position=new Vector2(2.73f,0f);
}
public void cambiarposesq1ma3m(){
transform.position=new Vector2(0,-4.19f);
}
public void cambiarposesq3ma1m(){
transform.position=new Vector2(0,4.17f);
}
public void cambiarposicionplataformaarriba(){
transform.position=new Vector2(0,2.45f);
}
public void cambiarposicionplataformaabajo(){
transform.position=new Vector2(0,-1.8f);
}
/// <summary>
/// Both branches assign true, so after the call der is true whatever it was before.
/// </summary>
public void cambiodeder(){
if(!der){der = true;}else{der=true;}
}
/// <summary>
/// Both branches assign false, so after the call der is false whatever it was before.
/// </summary>
public void cambiodeizq(){
if(der){ der = false;}else{ der=false;}
}
/// <summary>
/// Returns to the home room. niveldragon must be 1 before gestionplataformas runs, so the else
/// branch hides every platform and building. It shows casa, hides every tierra, cielo and infierno
/// object, then launches with the same velocity-plus-force flap as a click, in the current
/// direction.
/// </summary>
public void posini(){
transform.position=new Vector2(0,2);
varedi.nivdra=1;
niveldragon=1;
mundos.instancia.casa.SetActive(true);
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
mundos.instancia.cielo5.SetActive(false);
instancia.gestionplataformas();
edificios.instancia.nogesgemas();
if(!der){
rb2d.velocity =new Vector2(-1,5);
rb2d.AddForce(new Vector2(-50,250)*Time.deltaTime);
}else{
rb2d.velocity =new Vector2(1,5);
rb2d.AddForce(new Vector2(50,250)*Time.deltaTime);
}
gestionanim();	
}
/// <summary>
/// Clears the static only when this object is the registered one, so a duplicate destroyed in Awake
/// leaves the first dragon's reference in place.
/// </summary>
void OnDestroy() {
        if (instancia == this) {
            instancia = null;
        }
    }
}
