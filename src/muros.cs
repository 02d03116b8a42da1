using UnityEngine;

/// <summary>
/// One wall over each of the eight portal openings: the corners 1 (top right), 2 (top left),
/// 3 (bottom left) and 4 (bottom right), 1m (top), 3m (bottom), 0 (right) and 2m (left).
/// dragon.murosdragon calls the forma of the current level every frame; each forma hides the
/// walls over the openings that lead somewhere from its levels and shows the others.
/// </summary>
public class muros : MonoBehaviour
{
    public static muros instancia;
    public GameObject muro0, muro1, muro2, muro3, muro4, muro1m, muro2m, muro3m;

    void Awake()
    {
        if (instancia == null)
        {
            instancia = this;
        }
        else if (instancia != this)
        {
            Destroy(gameObject);
        }
    }

    void abiertos(params string[] aberturas)
    {
        muro0.SetActive(System.Array.IndexOf(aberturas, "0") < 0);
        muro1.SetActive(System.Array.IndexOf(aberturas, "1") < 0);
        muro2.SetActive(System.Array.IndexOf(aberturas, "2") < 0);
        muro3.SetActive(System.Array.IndexOf(aberturas, "3") < 0);
        muro4.SetActive(System.Array.IndexOf(aberturas, "4") < 0);
        muro1m.SetActive(System.Array.IndexOf(aberturas, "1m") < 0);
        muro2m.SetActive(System.Array.IndexOf(aberturas, "2m") < 0);
        muro3m.SetActive(System.Array.IndexOf(aberturas, "3m") < 0);
    }

    public void forma1() { abiertos("1", "2", "4"); }
    public void forma2() { abiertos("0", "2"); }
    public void forma3() { abiertos("2m", "3", "3m"); }
    public void forma4() { abiertos("1", "3", "3m"); }
    public void forma5() { abiertos("2m", "3m", "4"); }
    public void forma6() { abiertos("1m", "3", "3m"); }
    public void forma7() { abiertos("1m"); }
    public void forma8() { abiertos("0", "1m", "3m"); }
    public void forma9() { abiertos("1m", "3"); }
    public void forma10() { abiertos("1", "1m"); }
    public void forma11() { abiertos("0", "1"); }
    public void forma12() { abiertos("2m", "3"); }
    public void forma13() { abiertos("0", "2m"); }
    public void forma14() { abiertos("1"); }
    public void forma15() { abiertos("0", "4"); }
    public void forma16() { abiertos("2"); }
    public void forma17() { abiertos("3m"); }
    public void forma18() { abiertos("1m", "2m"); }

    void OnDestroy()
    {
        if (instancia == this)
        {
            instancia = null;
        }
    }
}
