/*
 * Reads saved graphics settings from PlayerPrefs, falling back to defaults, and applies them when
 * the object awakes. It sets the camera's far clip plane, a Unity quality level, the floor
 * material colour and a fullscreen resolution scaled from StartGraphics.Original_Resolution. It
 * then sets the GraphicConfig effect switches.
 */
using UnityEngine;

public partial class DragGarage : MonoBehaviour
{
    /// <summary>
    /// GraphicChange runs first, so settings are applied before the tagged objects are looked up.
    /// Both AudioSimplyVol and the global AudioListener.volume are set to zero, so the scene starts
    /// silent.
    /// </summary>
    public void Awake()
    {
        GraphicChange();
        AdMobOBJ = GameObject.FindGameObjectWithTag("Ad1");
        AudioSimplyVol = 0;
        AudioListener.volume = 0f;
        Reward = GameObject.FindGameObjectWithTag("Reward");
    }

    public void GraphicChange()
    {
        if (PlayerPrefs.HasKey("GraphicQualityLevel"))
        {
            GraphicSlider = PlayerPrefs.GetInt("GraphicQualityLevel");
        }
        else
        {
            // With no saved level, the default of 3 gives quality level 2 at full resolution.
            GraphicSlider = 3;
        }

        if (PlayerPrefs.HasKey("poopint"))
        {
            poopint = PlayerPrefs.GetInt("poopint");
        }
        else
        {
            poopint = 0;
        }

        if (PlayerPrefs.HasKey("DrawDistance"))
        {
            drawdistance = PlayerPrefs.GetFloat("DrawDistance");
        }
        else
        {
            // The unsaved default of 219 becomes the camera's far clip plane below.
            drawdistance = 219;
        }

        camera.farClipPlane = drawdistance;

        // Any value outside 1 to 4 changes neither quality, floor colour nor resolution. For
        // example, 2 with an original resolution of 1920x1080 gives 960x540.
        if (GraphicSlider == 1)
        {
            QualitySettings.SetQualityLevel(0, true);
            loweffects = true;
            roomfloormaterial.color = new Color32(81, 81, 81, 255);

            Screen.SetResolution((int)(StartGraphics.Original_Resolution.x / 3), (int)(StartGraphics.Original_Resolution.y / 3), true);
        }
        else if (GraphicSlider == 2)
        {
            QualitySettings.SetQualityLevel(1, true);
            loweffects = true;
            roomfloormaterial.color = new Color32(81, 81, 81, 255);

            Screen.SetResolution((int)(StartGraphics.Original_Resolution.x / 2), (int)(StartGraphics.Original_Resolution.y / 2), true);
        }
        else if (GraphicSlider == 3)
        {
            QualitySettings.SetQualityLevel(2, true);
            loweffects = false;
            roomfloormaterial.color = new Color32(81, 81, 81, 255);

            Screen.SetResolution((int)StartGraphics.Original_Resolution.x, (int)StartGraphics.Original_Resolution.y, true);
        }
        else if (GraphicSlider == 4)
        {
            QualitySettings.SetQualityLevel(3, true);
            loweffects = false;
            roomfloormaterial.color = new Color32(122, 122, 122, 255);

            Screen.SetResolution((int)StartGraphics.Original_Resolution.x, (int)StartGraphics.Original_Resolution.y, true);
        }

        // This check runs after the slider branch, so poopint 1 overrides it with quality level 4
        // and a quarter resolution. For example, 1920x1080 becomes 480x270, and the int cast
        // truncates any fraction.
        if (poopint == 1)
        {
            QualitySettings.SetQualityLevel(4, true);
            loweffects = true;
            roomfloormaterial.color = new Color32(81, 81, 81, 255);

            Screen.SetResolution((int)(StartGraphics.Original_Resolution.x / 4), (int)(StartGraphics.Original_Resolution.y / 4), true);
        }

        // These toggles default to 0 when unsaved; they switch the image effects on the cameras.
        if (PlayerPrefs.HasKey("AmbientButtonint"))
        {
            AmbientButtonint = PlayerPrefs.GetInt("AmbientButtonint");
        }
        else
        {
            AmbientButtonint = 0;
        }

        if (PlayerPrefs.HasKey("SSAOButtonint"))
        {
            SSAOButtonint = PlayerPrefs.GetInt("SSAOButtonint");
        }
        else
        {
            SSAOButtonint = 0;
        }

        if (PlayerPrefs.HasKey("AAButtonint"))
        {
            AAButtonint = PlayerPrefs.GetInt("AAButtonint");
        }
        else
        {
            AAButtonint = 0;
        }

        // Only a stored value of exactly 1 turns a switch on. Any other number leaves it off.
        GraphicConfig.AmbientSwitch = AmbientButtonint == 1;
        GraphicConfig.SSAOSwitch = SSAOButtonint == 1;
        GraphicConfig.AASwitch = AAButtonint == 1;
    }
}
