/*
 * Plays the game's audio sources and toggles the flags mus and efe on varcon, where 1 means on and
 * any other value counts as off. After each toggle it asks controlador.instance to save the
 * matching flag. Only the first instance is kept in instancia.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class sonido : MonoBehaviour
{
    public AudioSource musica, boton, cheeseburger, huevos2, puntos, muerto, mejora, huevogemavida, moneda;
    public static sonido instancia;
    public controlador varcon;
    void Awake()
    {
        if (instancia == null)
        {
            instancia = this;
        }
        else if (instancia != this)
        {
            Destroy(this.gameObject);
        }
        
    }


    /// <summary>
    /// The click plays only if effects are on, then mus flips and the music source is started or
    /// stopped to match.
    /// </summary>
    public void botonmusicafuncion()
    {
        if (varcon.efe == 1)
        {
            boton.Play();
        }
        if (varcon.mus == 1)
        {
            
            varcon.mus = 0;
            controlador.instance.guardarmusica();
        }
        else 
        {
            
            varcon.mus = 1;
            controlador.instance.guardarmusica();
        }


        if (varcon.mus == 1)
        {
            musica.Play();
        }
        else
        {
            musica.Stop();
        }
    }

    public void comprobarmusica()
    {
        if (varcon.mus == 1)
        {
            musica.Play();
        }
        else
        {
            musica.Stop();
        }
    }

    /// <summary>
    /// The click is checked before the flip, so switching effects off still plays it and switching
    /// them on does not.
    /// </summary>
    public void botonefectos()
    {
        if (varcon.efe == 1)
        {
            boton.Play();
        }

        if (varcon.efe == 1)
        {
            
            varcon.efe = 0;
            controlador.instance.guardarefectos();
        }
        else
        {
            
            varcon.efe = 1;
            controlador.instance.guardarefectos();
        }

    }


    private void OnDestroy()
    {
        if (instancia == this)
        {
            instancia = null;
        }
    }
}
