/*
 * Moves twelve scene objects to preset 2D positions chosen by small integer codes, through one
 * shared instance held in instancia. puntasdragon and puntasabajo read only their codes. puntaslat
 * and puntasabajoesp first match nivdra against fixed lists, then read the codes, show or hide
 * objects, or pin them to fixed spots. Any code or nivdra that no branch matches leaves the object
 * as it was.
 */
using UnityEngine;
using UnityEngine.UI;
public class puntas : MonoBehaviour
{
    /// <summary>
    /// Set by the first instance in Awake and cleared in OnDestroy.
    /// </summary>
    public static puntas instancia;
    /// <summary>
    /// obje1 to obje4 are moved by puntasdragon, obje5 and obje6 by puntaslat, obje7 to obje10 by
    /// puntasabajo, and obje11 and obje12 by puntasabajoesp.
    /// </summary>
    public GameObject obje1, obje2, obje3, obje4;
    public GameObject obje5, obje6;
    public GameObject obje7, obje8, obje9, obje10;
    public GameObject obje11, obje12;
    void Awake()
    {
        // A later duplicate destroys its own GameObject, so instancia keeps pointing at the first
        // instance.
        if (instancia == null)
        {
            instancia = this;
        }
        else if (instancia != this)
        {
            Destroy(gameObject);
            Debug.LogWarning("El controlador ya fue instanciado ");
        }

    }

    /// <summary>
    /// Each code maps to x the same way: 1 to -3.2, 2 to -4.2, 3 to 3.2 and 4 to 4.3. The y value
    /// is fixed per object, from -2.8 for obje1 up to 2.8 for obje4. For example, pri 2 puts obje1
    /// at (-4.2, -2.8), and a code outside 1 to 4 leaves that object in place.
    /// </summary>
    public void puntasdragon(int pri, int seg, int ter, int cua)
    {
        if (pri == 1)
        {
            obje1.transform.position = new Vector2(-3.2f, -2.8f);
        }
        if (pri == 2)
        {
            obje1.transform.position = new Vector2(-4.2f, -2.8f);
        }
        if (pri == 3)
        {
            obje1.transform.position = new Vector2(3.2f, -2.8f);
        }
        if (pri == 4)
        {
            obje1.transform.position = new Vector2(4.3f, -2.8f);
        }


        if (seg == 1)
        {
            obje2.transform.position = new Vector2(-3.2f, -1.7f);
        }
        if (seg == 2)
        {
            obje2.transform.position = new Vector2(-4.2f, -1.7f);
        }
        if (seg == 3)
        {
            obje2.transform.position = new Vector2(3.2f, -1.7f);
        }
        if (seg == 4)
        {
            obje2.transform.position = new Vector2(4.3f, -1.7f);
        }

        if (ter == 1)
        {
            obje3.transform.position = new Vector2(-3.2f, 1.7f);
        }
        if (ter == 2)
        {
            obje3.transform.position = new Vector2(-4.2f, 1.7f);
        }
        if (ter == 3)
        {
            obje3.transform.position = new Vector2(3.2f, 1.7f);
        }
        if (ter == 4)
        {
            obje3.transform.position = new Vector2(4.3f, 1.7f);
        }


        if (cua == 1)
        {
            obje4.transform.position = new Vector2(-3.2f, 2.8f);
        }
        if (cua == 2)
        {
            obje4.transform.position = new Vector2(-4.2f, 2.8f);
        }
        if (cua == 3)
        {
            obje4.transform.position = new Vector2(3.2f, 2.8f);
        }
        if (cua == 4)
        {
            obje4.transform.position = new Vector2(4.3f, 2.8f);
        }
    }

    /// <summary>
    /// nivdra selects one of three disjoint lists; obje5 always goes to y 0.5 and obje6 to y -0.5.
    /// </summary>
    public void puntaslat(int qui, int sex, int nivdra)
    {
        // Codes 1 and 2 place the object on the left at x -3.2 or -4.3; codes 3 and 4 hide it
        // without moving it.
        if (nivdra == 13 || nivdra == 24 || nivdra == 9 || nivdra == 10 || nivdra == 35)
        {
            if (qui == 1)
            {
                obje5.SetActive(true);
                obje5.transform.position = new Vector2(-3.2f, 0.5f);
            }
            if (qui == 2)
            {
                obje5.SetActive(true);
                obje5.transform.position = new Vector2(-4.3f, 0.5f);
            }
            if (qui == 3 || qui == 4)
            {
                obje5.SetActive(false);
            }
            if (sex == 1)
            {
                obje6.SetActive(true);
                obje6.transform.position = new Vector2(-3.2f, -0.5f);
            }
            if (sex == 2)
            {
                obje6.SetActive(true);
                obje6.transform.position = new Vector2(-4.3f, -0.5f);
            }
            if (sex == 3 || sex == 4)
            {
                obje6.SetActive(false);
            }
        }
        // Mirror of the list above: code 3 gives x 4.3, code 4 gives x 3.2, and codes 1 and 2 hide
        // the object. For example, nivdra 21 with qui 4 and sex 1 shows obje5 at (3.2, 0.5) and
        // hides obje6.
        if (nivdra == 3 || nivdra == 21 || nivdra == 12 || nivdra == 11 || nivdra == 34)
        {
            if (sex == 3)
            {
                obje6.SetActive(true);
                obje6.transform.position = new Vector2(4.3f, -0.5f);
            }
            if (sex == 1 || sex == 2)
            {
                obje6.SetActive(false);
            }
            if (sex == 4)
            {
                obje6.SetActive(true);
                obje6.transform.position = new Vector2(3.2f, -0.5f);
            }
            if (qui == 3)
            {
                obje5.SetActive(true);
                obje5.transform.position = new Vector2(4.3f, 0.5f);
            }
            if (qui == 1 || qui == 2)
            {
                obje5.SetActive(false);
            }
            if (qui == 4)
            {
                obje5.SetActive(true);
                obje5.transform.position = new Vector2(3.2f, 0.5f);
            }
        }

        // All four codes show the object and none hides it, so a code outside 1 to 4 keeps the
        // active state from an earlier call.
        if (nivdra == 1 || nivdra == 25 || nivdra == 26 || nivdra == 2 || nivdra == 5 || nivdra == 4 || nivdra == 8 || nivdra == 7 || nivdra == 6 || nivdra == 36 || nivdra == 31 || nivdra == 32)
        {
            if (qui == 1)
            {
                obje5.SetActive(true);
                obje5.transform.position = new Vector2(-3.2f, 0.5f);
            }
            if (qui == 2)
            {
                obje5.SetActive(true);
                obje5.transform.position = new Vector2(-4.3f, 0.5f);
            }
            if (sex == 1)
            {
                obje6.SetActive(true);
                obje6.transform.position = new Vector2(-3.2f, -0.5f);
            }
            if (sex == 2)
            {
                obje6.SetActive(true);
                obje6.transform.position = new Vector2(-4.3f, -0.5f);
            }
            if (sex == 3)
            {
                obje6.SetActive(true);
                obje6.transform.position = new Vector2(4.3f, -0.5f);
            }
            if (sex == 4)
            {
                obje6.SetActive(true);
                obje6.transform.position = new Vector2(3.2f, -0.5f);
            }

            if (qui == 3)
            {
                obje5.SetActive(true);
                obje5.transform.position = new Vector2(4.3f, 0.5f);
            }
            if (qui == 4)
            {
                obje5.SetActive(true);
                obje5.transform.position = new Vector2(3.2f, 0.5f);
            }

        }




    }

    /// <summary>
    /// Code 1 sets a distance of 4.4 from the centre line and code 2 sets 5.4. obje7 and obje8 go
    /// up at x -1.4 and 1.4, and obje9 and obje10 go down at the same x. For example, sep 2 puts
    /// obje7 at (-1.4, 5.4).
    /// </summary>
    public void puntasabajo(int sep, int oct, int nov, int dec)
    {

        if (sep == 1)
        {
            obje7.transform.position = new Vector2(-1.4f, 4.4f);
        }
        if (sep == 2)
        {
            obje7.transform.position = new Vector2(-1.4f, 5.4f);
        }


        if (nov == 1)
        {
            obje9.transform.position = new Vector2(-1.4f, -4.4f);
        }
        if (nov == 2)
        {
            obje9.transform.position = new Vector2(-1.4f, -5.4f);
        }

        if (oct == 1)
        {
            obje8.transform.position = new Vector2(1.4f, 4.4f);
        }
        if (oct == 2)
        {
            obje8.transform.position = new Vector2(1.4f, 5.4f);
        }

        if (dec == 1)
        {
            obje10.transform.position = new Vector2(1.4f, -4.4f);
        }
        if (dec == 2)
        {
            obje10.transform.position = new Vector2(1.4f, -5.4f);
        }


    }


    /// <summary>
    /// nivdra matches at most one of four disjoint lists; code 1 means distance 4.4 and code 2
    /// means 5.4, on x 0 except in the last list.
    /// </summary>
    public void puntasabajoesp(int nivdra, int onc, int doc)
    {

        // onc places obje11 above and doc places obje12 below.
        if (nivdra == 1 || nivdra == 24 || nivdra == 23 || nivdra == 22 || nivdra == 26 || nivdra == 13 || nivdra == 11 || nivdra == 10 || nivdra == 35 || nivdra == 33 || nivdra == 32)
        {
            if (onc == 1)
            {
                obje11.transform.position = new Vector2(0, 4.4f);
            }
            if (onc == 2)
            {
                obje11.transform.position = new Vector2(0, 5.4f);
            }

            if (doc == 1)
            {
                obje12.transform.position = new Vector2(0, -4.4f);
            }
            if (doc == 2)
            {
                obje12.transform.position = new Vector2(0, -5.4f);
            }

        }
        if (nivdra == 2 || nivdra == 25 || nivdra == 21 || nivdra == 3 || nivdra == 36 || nivdra == 12)
        {
            if (onc == 1)
            {
                obje11.transform.position = new Vector2(0, 4.4f);
            }
            if (onc == 2)
            {
                obje11.transform.position = new Vector2(0, 5.4f);
            }


            // doc is ignored here and obje12 always goes to (0, 5.4), the same side as obje11.
            obje12.transform.position = new Vector2(0, 5.4f);

        }
        if (nivdra == 7 || nivdra == 6 || nivdra == 8 || nivdra == 4 || nivdra == 31 || nivdra == 34)
        {


            if (doc == 1)
            {
                obje12.transform.position = new Vector2(0, -4.4f);
            }
            if (doc == 2)
            {
                obje12.transform.position = new Vector2(0, -5.4f);
            }
            // onc is ignored here and obje11 always goes to (0, -5.4).
            obje11.transform.position = new Vector2(0, -5.4f);
        }
        // Both codes are ignored; each object gets a fixed spot on x 1.4, on the side opposite to
        // where the first list puts it.
        if (nivdra == 5 || nivdra == 9)
        {

            obje11.transform.position = new Vector2(1.4f, -5.4f);
            obje12.transform.position = new Vector2(1.4f, 5.4f);
        }

    }
    private void OnDestroy()
    {
        // Only the registered instance clears the field, so a destroyed duplicate leaves the live
        // reference intact.
        if (instancia == this)
        {
            instancia = null;
        }

    }
}
