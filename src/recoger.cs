using UnityEngine;

/// <summary>
/// On the pickup prefabs that controlador spawns (moneda, moneda2, gemas, vida, huevo), each
/// tagged with its kind. When the dragon touches one, it is counted with controlador's own
/// counter for that kind and disappears.
/// </summary>
public class recoger : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.GetComponent<dragon>() == null)
        {
            return;
        }
        if (CompareTag("moneda"))
        {
            controlador.instance.contmonedas();
        }
        if (CompareTag("moneda2"))
        {
            controlador.instance.comprobarmonedas();
        }
        if (CompareTag("gemas"))
        {
            controlador.instance.contgemas();
        }
        if (CompareTag("vida"))
        {
            controlador.instance.sumarvidasextras();
        }
        if (CompareTag("huevo"))
        {
            controlador.instance.conthuevos();
        }
        Destroy(gameObject);
    }
}
