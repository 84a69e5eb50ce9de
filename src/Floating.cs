using System;
using UnityEngine;

[Serializable]
public class Floating : MonoBehaviour
{
  public bool sinking;

  public virtual void Start()
  {
  }

  public virtual void Update()
  {
    // Eases up toward 0.1 until y reaches 0.09, then down toward -0.1 until y reaches -0.09, and
    // so on, at a rate scaled by frame time.
    if (this.transform.localPosition.y >= 0.09f) this.sinking = true;
    else if (this.transform.localPosition.y <= -0.09f) this.sinking = false;
    if (!this.sinking)
    {
      Vector3 localPosition = this.transform.localPosition;
      localPosition.y = Mathf.Lerp(this.transform.localPosition.y, 0.1f, Time.deltaTime);
      this.transform.localPosition = localPosition;
    }
    else
    {
      Vector3 localPosition = this.transform.localPosition;
      localPosition.y = Mathf.Lerp(this.transform.localPosition.y, -0.1f, Time.deltaTime);
      this.transform.localPosition = localPosition;
    }
  }
}
