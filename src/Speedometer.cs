/*
 * Component with empty Start and Update, so it does nothing at runtime.
 */
using UnityEngine;
using UnityEngine.UI;

public class Speedometer : MonoBehaviour {
  private void Start () {}
  private void Update () {}
}
