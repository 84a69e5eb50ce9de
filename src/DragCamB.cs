/*
 * Start and Update are empty, so this component adds no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class DragCamB : MonoBehaviour {

	public virtual void Start () {

	}

	public virtual void Update () {

	}
}
