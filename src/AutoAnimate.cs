/*
 * Declares a component with no methods of its own, so the messages sent to its object call nothing
 * on it.
 */
using UnityEngine;

public class AutoAnimate : MonoBehaviour
{
}
