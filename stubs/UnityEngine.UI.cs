// Plain stand-in for the Unity engine's namespaces that the scripts name and do not use.
namespace UnityEngine.UI { }
namespace UnityEngine.SceneManagement { }
