/*
 * Adds nothing to MonoBehaviour; only its type distinguishes it.
 */
using UnityEngine;

public class PanelShow : MonoBehaviour
{
}
