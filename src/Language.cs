/*
 * Empty MonoBehaviour; its Start and Update contain no code.
 */
using UnityEngine;

public class Language : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
