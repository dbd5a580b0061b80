/*
 * Lazily creates one shared T per type argument when first read through GetInstance, Instance or
 * CreateInstance. DestroyInstance clears it, so the next access creates a new T.
 */
using UnityEngine;

public class Singleton<T> where T : class, new()
{
    private static T _Instance;


    public static T GetInstance()
    {
        if (_Instance == null)
        {
            _Instance = new T();
        }
        return _Instance;
    }
    public static T Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new T();
            }
            return _Instance;
        }
    }

    public static void CreateInstance()
    {
        if (_Instance == null)
        {
            _Instance = new T();
        }
    }

    public static void DestroyInstance() {
        _Instance = null;
    }

}
