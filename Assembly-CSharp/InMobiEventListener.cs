/*
 * An empty MonoBehaviour: it holds no fields, methods or event handlers.
 */
using UnityEngine;

public class InMobiEventListener : MonoBehaviour
{

}
