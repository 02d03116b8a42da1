using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the game's one scene in code, as the scene file would: one GameObject per script; every
/// public field holding a GameObject, Text or AudioSource gets its own object named after the
/// field; every field typed as a game script gets the scene's one instance of it; the pickup
/// prefabs carry the pickup script. Inspector values the code assumes are set here.
/// </summary>
public static class SceneBuilder
{
    /// <summary>The scripts in Awake order: controlador first, since edificios.Awake reads it.</summary>
    static readonly Type[] scripts =
    {
        typeof(controlador), typeof(dragon), typeof(edificios), typeof(pausa), typeof(puntas),
        typeof(sonido), typeof(textos), typeof(mundos), typeof(muros), typeof(animhuevos)
    };

    static readonly string[] prefabs = { "moneda", "moneda2", "gemas", "vida", "huevo" };

    /// <summary>Field objects visible when the scene opens; every other one starts hidden.</summary>
    static readonly string[] shownAtStart =
    {
        "casa", "scoretext2", "botonpausar1", "botonpausar2", "botonpausar4",
        "obje1", "obje2", "obje3", "obje4", "obje5", "obje6", "obje7", "obje8", "obje9", "obje10", "obje11", "obje12"
    };

    public static void Build()
    {
        Dictionary<Type, MonoBehaviour> instances = new Dictionary<Type, MonoBehaviour>();
        foreach (Type script in scripts)
        {
            instances[script] = (MonoBehaviour)new GameObject(script.Name).AddComponent(script);
        }
        GameObject dragonObject = instances[typeof(dragon)].gameObject;
        dragonObject.AddComponent<Rigidbody2D>();
        dragonObject.AddComponent<Animator>();
        dragonObject.AddComponent<Collider2D>();
        instances[typeof(animhuevos)].gameObject.AddComponent<Animator>();

        foreach (MonoBehaviour script in instances.Values)
        {
            foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.FieldType == typeof(GameObject))
                {
                    GameObject fieldObject = new GameObject(field.Name);
                    bool prefab = script is controlador && Array.IndexOf(prefabs, field.Name) >= 0;
                    fieldObject.SetActive(prefab || Array.IndexOf(shownAtStart, field.Name) >= 0);
                    if (prefab)
                    {
                        fieldObject.tag = field.Name;
                        fieldObject.AddComponent<Collider2D>();
                        fieldObject.AddComponent<recoger>();
                    }
                    field.SetValue(script, fieldObject);
                }
                else if (field.FieldType == typeof(Text) || field.FieldType == typeof(AudioSource))
                {
                    field.SetValue(script, new GameObject(field.Name).AddComponent(field.FieldType));
                }
                else if (instances.TryGetValue(field.FieldType, out MonoBehaviour instance))
                {
                    field.SetValue(script, instance);
                }
            }
        }
        ((dragon)instances[typeof(dragon)]).numerodedragon = 1;
    }
}
