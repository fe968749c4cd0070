// Stand-in for Unity's events, TextMeshPro, Cinemachine and Splines.
namespace UnityEngine.Events { public class UnityEvent { public System.Action listeners; public void Invoke() => listeners?.Invoke(); } }
namespace TMPro { public class TextMeshPro : UnityEngine.Component { public string text; } }
namespace Unity.Cinemachine { public class CinemachineCamera { } public class CinemachineSplineDolly : UnityEngine.Component { } }
namespace UnityEngine.Splines { public class SplineContainer { } }
