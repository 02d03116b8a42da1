/*
 * Switches which world area is visible. Each public transition calls cambiar with a source and a
 * target area; cambiar hides the first and shows the second. No method checks which area is
 * currently shown, so only one area stays visible only while each call names the area that is
 * actually showing as its source. The class registers a single shared instance in Awake and clears
 * it when that instance is destroyed.
 */
using UnityEngine;

/// <summary>
/// The world areas and the building platforms. Only one area is shown at a time: home (casa,
/// level 1), the earth (tierra1..12, levels 2..13), the sky (cielo1..6, levels 21..26) and hell
/// (infierno1..6, levels 31..36). dragon.cs calls one transition per portal route, XaY, which
/// hides area X and shows area Y.
/// </summary>
public class mundos : MonoBehaviour
{
    /// <summary>
    /// Set by the first mundos to wake. Callers reach the transitions through it.
    /// </summary>
    public static mundos instancia;
    public GameObject casa;
    public GameObject tierra1, tierra2, tierra3, tierra4, tierra5, tierra6, tierra7, tierra8, tierra9, tierra10, tierra11, tierra12;
    public GameObject cielo1, cielo2, cielo3, cielo4, cielo5, cielo6;
    public GameObject infierno1, infierno2, infierno3, infierno4, infierno5, infierno6;
    /// <summary>
    /// No method in this class shows or hides these platform objects.
    /// </summary>
    public GameObject plataformacastillo, plataformahuevos, plataformatiendatierra, plataformatiendainfierno, plataformatiendacielo, plataformagengemas, plataformamonedas, plataformavidas;

    void Awake()
    {
        // A second mundos destroys its own GameObject, which leaves the first one registered.
        if (instancia == null)
        {
            instancia = this;
        }
        else if (instancia != this)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Hides before showing, so if both arguments are the same object it ends up shown.
    /// </summary>
    void cambiar(GameObject desde, GameObject hacia)
    {
        desde.SetActive(false);
        hacia.SetActive(true);
    }

    // cielo6acilo4 keeps the spelling that dragon.cs calls.
    public void casaatierra12() { cambiar(casa, tierra12); }
    /// <summary>
    /// Reverse of casaatierra2. The two together form the route between casa and tierra2.
    /// </summary>
    public void tierra2acasa() { cambiar(tierra2, casa); }
    public void cielo4acielo6() { cambiar(cielo4, cielo6); }
    /// <summary>
    /// cielo1 links to two earth levels: tierra1 here and tierra4 through tierra4acielo1. Each link
    /// also has a reverse method.
    /// </summary>
    public void tierra1acielo1() { cambiar(tierra1, cielo1); }
    public void casaatierra1() { cambiar(casa, tierra1); }
    public void tierra6atierra4() { cambiar(tierra6, tierra4); }
    public void tierra9atierra7() { cambiar(tierra9, tierra7); }
    /// <summary>
    /// The hell levels connect to the earth only through infierno5 with tierra10 and through
    /// infierno1 and infierno2 with tierra11.
    /// </summary>
    public void infierno5atierra10() { cambiar(infierno5, tierra10); }
    public void infierno2atierra11() { cambiar(infierno2, tierra11); }
    public void cielo6acilo4() { cambiar(cielo6, cielo4); }
    public void casaatierra2() { cambiar(casa, tierra2); }
    public void tierra12acasa() { cambiar(tierra12, casa); }
    public void tierra1acasa() { cambiar(tierra1, casa); }
    public void cielo1atierra1() { cambiar(cielo1, tierra1); }
    public void tierra4atierra6() { cambiar(tierra4, tierra6); }
    public void tierra7atierra9() { cambiar(tierra7, tierra9); }
    public void tierra11ainfierno2() { cambiar(tierra11, infierno2); }
    public void tierra10ainfierno5() { cambiar(tierra10, infierno5); }
    /// <summary>
    /// The sky levels step one at a time from cielo1 to cielo4. cielo4 and cielo6 link directly,
    /// skipping cielo5, which is reached only from tierra8.
    /// </summary>
    public void cielo2acielo1() { cambiar(cielo2, cielo1); }
    public void cielo3acielo2() { cambiar(cielo3, cielo2); }
    public void tierra12atierra11() { cambiar(tierra12, tierra11); }
    public void cielo4acielo3() { cambiar(cielo4, cielo3); }
    public void tierra8atierra2() { cambiar(tierra8, tierra2); }
    public void tierra9atierra10() { cambiar(tierra9, tierra10); }
    public void infierno3ainfierno4() { cambiar(infierno3, infierno4); }
    public void infierno5ainfierno3() { cambiar(infierno5, infierno3); }
    public void infierno3ainfierno5() { cambiar(infierno3, infierno5); }
    public void infierno4ainfierno3() { cambiar(infierno4, infierno3); }
    public void cielo3acielo4() { cambiar(cielo3, cielo4); }
    public void cielo2acielo3() { cambiar(cielo2, cielo3); }
    public void cielo1acielo2() { cambiar(cielo1, cielo2); }
    public void tierra2atierra8() { cambiar(tierra2, tierra8); }
    public void tierra11atierra12() { cambiar(tierra11, tierra12); }
    public void tierra10atierra9() { cambiar(tierra10, tierra9); }
    public void tierra8acielo5() { cambiar(tierra8, cielo5); }
    public void tierra4acielo1() { cambiar(tierra4, cielo1); }
    public void tierra3atierra8() { cambiar(tierra3, tierra8); }
    public void tierra7atierra2() { cambiar(tierra7, tierra2); }
    public void tierra6atierra1() { cambiar(tierra6, tierra1); }
    public void tierra5atierra4() { cambiar(tierra5, tierra4); }
    public void infierno4ainfierno6() { cambiar(infierno4, infierno6); }
    public void infierno1atierra11() { cambiar(infierno1, tierra11); }
    public void tierra8atierra3() { cambiar(tierra8, tierra3); }
    public void tierra4atierra5() { cambiar(tierra4, tierra5); }
    public void cielo5atierra8() { cambiar(cielo5, tierra8); }
    public void cielo1atierra4() { cambiar(cielo1, tierra4); }
    public void tierra2atierra7() { cambiar(tierra2, tierra7); }
    public void tierra1atierra6() { cambiar(tierra1, tierra6); }
    public void infierno6ainfierno4() { cambiar(infierno6, infierno4); }
    public void tierra11ainfierno1() { cambiar(tierra11, infierno1); }

    /// <summary>
    /// Clears the shared instance only when this object is the registered one, so destroying a
    /// duplicate leaves it in place.
    /// </summary>
    void OnDestroy()
    {
        if (instancia == this)
        {
            instancia = null;
        }
    }
}
