/*
 * Each frame, copies the static switches into inspector-visible fields and enables or disables the
 * linked post-processing effects to match, so other code changes graphics by setting the statics.
 */
using System;
using UnityEngine;

public class GraphicConfig : MonoBehaviour
{
    public AmbientObscurance AmbientEffect;
    public SSAOEffect SSAO;
    public AntialiasingAsPostEffect AA;
    public SunShafts SunS;
    public DepthOfField34 Focus;
    public static bool AmbientSwitch;
    public static bool SSAOSwitch;
    public static bool AASwitch;
    public bool AmbientObscurance;
    public bool SSAOEffect;
    public bool Antialiasing;

    void Start (){
    }

    void Update ()
    {
        this.AmbientObscurance=AmbientSwitch;
        this.SSAOEffect=SSAOSwitch;
        Antialiasing=AASwitch;
        // The ambient switch also drives sun shafts and depth of field.
        if(AmbientSwitch)
        {
            SunS.enabled=true;
            AmbientEffect.enabled=true;
            // Any exception from enabling focus is swallowed, so a missing reference does not stop
            // the remaining toggles.
            try{Focus.enabled=true;}catch(Exception)
            {}
        }
        else
        {
            SunS.enabled=false;
            AmbientEffect.enabled=false;
            try{Focus.enabled=false;}catch(Exception)
            {}
        }
        if(SSAOSwitch)
            SSAO.enabled=true;
        else
            SSAO.enabled=false;
        if(AASwitch)
            AA.enabled=true;
        else
            AA.enabled=false;
    }
}
