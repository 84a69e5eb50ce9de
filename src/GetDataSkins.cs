/*
 * When another script sets the static getinfo flag, the next Update copies skin_file to the static
 * Skin_file_path, starts three web requests and clears the flag, so they run once per request. The
 * uploader and skin name requests append the static id to their base URLs and write the replies
 * into text meshes, while the max-id request parses its reply into the static maxid.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GetDataSkins : MonoBehaviour
{
  [NonSerialized]
  public static int id = 1;
  [NonSerialized]
  public static int maxid;
  public string maxid_str;
  public int id_f;
  public string uploader;
  public string ID_req_text;
  public string skinnameurl;
  public string skin_file;
  public TextMesh UploaderText;
  public TextMesh SkinName;
  [NonSerialized]
  public static string Skin_file_path;
  [NonSerialized]
  public static bool getinfo;

  public virtual void Start()
  {
  }

  public virtual void Update()
  {
    if (!GetDataSkins.getinfo)
      return;
    GetDataSkins.Skin_file_path = this.skin_file;
    this.StartCoroutine(this.GetUploadersName());
    this.StartCoroutine(this.GetMaxId());
    this.StartCoroutine(this.GetSkinName());
    GetDataSkins.getinfo = false;
  }

  public virtual IEnumerator GetUploadersName()
  {
    // With id 3, the request goes to the uploader string followed by 3.
    WWW hs_get = new WWW(this.uploader + GetDataSkins.id);
    yield return hs_get;
    if (!string.IsNullOrEmpty(hs_get.error))
      MonoBehaviour.print(hs_get.error);
    else
      this.UploaderText.text = hs_get.text;
  }

  public virtual IEnumerator GetMaxId()
  {
    WWW hs_get = new WWW(this.ID_req_text);
    yield return hs_get;
    if (!string.IsNullOrEmpty(hs_get.error))
    {
      MonoBehaviour.print(hs_get.error);
    }
    else
    {
      this.maxid_str = hs_get.text;
      // A non-numeric reply makes int.Parse throw, ending the coroutine with maxid unchanged.
      GetDataSkins.maxid = int.Parse(this.maxid_str);
    }
  }

  public virtual IEnumerator GetSkinName()
  {
    WWW hs_get = new WWW(this.skinnameurl + GetDataSkins.id);
    yield return hs_get;
    if (!string.IsNullOrEmpty(hs_get.error))
      MonoBehaviour.print(hs_get.error);
    else
      this.SkinName.text = hs_get.text;
  }
}
