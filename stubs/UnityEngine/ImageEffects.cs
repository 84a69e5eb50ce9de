// Stand-ins for the Standard Assets image effects that the game's cameras carry: each only holds
// its switch and values (nothing is rendered here). Members as src/ uses them, static where src/
// reads them statically.
using UnityEngine;

public class AmbientObscurance : MonoBehaviour { public static float intensity = 0.4f; }
public class SSAOEffect : MonoBehaviour { }
public class AntialiasingAsPostEffect : MonoBehaviour { }
public class SunShafts : MonoBehaviour { public static float sunShaftIntensity = 1.15f; }
public class DepthOfField34 : MonoBehaviour { public static float focalsizechange; }
