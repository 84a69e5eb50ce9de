/*
 * Start runs as a coroutine: it waits for the length of animlenght, then loads the scene whose
 * build index follows the current one.
 */
using System.Collections;
using System;
using UnityEngine;

[Serializable]
public class intro : MonoBehaviour
{
public 	AnimationClip animlenght;
	
public virtual IEnumerator  Start ()
{
yield return new WaitForSeconds (animlenght.length);
Debug.Log ("done");
Application.LoadLevel(Application.loadedLevel + 1);
}
public virtual void  Update ()
{

}

}
