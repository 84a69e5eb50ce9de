using System;
using UnityEngine;

[Serializable]
public class Floating : MonoBehaviour
{
  public virtual void Start()
  {
  }

  public virtual void Update()
  {
    // Any y above -0.09 eases toward 0.1 at a rate scaled by frame time, so only y at or below
    // -0.09 reaches the second branch.
    if (!(this.transform.localPosition.y <= -0.09f))
    {
      float newY = Mathf.Lerp(this.transform.localPosition.y, 0.1f, Time.deltaTime);
      Vector3 localPosition = this.transform.localPosition;
      localPosition.y = newY;
      this.transform.localPosition = localPosition;
    }
    else if (!(this.transform.localPosition.y >= 0.09f))
    {
      float newY = Mathf.Lerp(this.transform.localPosition.y, -0.1f, Time.deltaTime);
      Vector3 localPosition = this.transform.localPosition;
      localPosition.y = newY;
      this.transform.localPosition = localPosition;
    }
  }
}
