using UnityEngine;

/// <summary>
/// Sits on the egg shown when an egg is opened; pausa.abrirhuevos plays its opening animation.
/// </summary>
public class animhuevos : MonoBehaviour
{
    public static animhuevos instancia;
    private Animator anim;

    void Awake()
    {
        anim = GetComponent<Animator>();
        if (instancia == null)
        {
            instancia = this;
        }
        else if (instancia != this)
        {
            Destroy(gameObject);
        }
    }

    public void animacionhuevos()
    {
        anim.SetTrigger("abrir");
    }

    void OnDestroy()
    {
        if (instancia == this)
        {
            instancia = null;
        }
    }
}
