// Engine stand-in: namespaces that the game's files import and use no type of.
namespace UnityEngine.UI { internal class NamespacePlaceholder { } }
namespace UnityEngine.AI { internal class NamespacePlaceholder { } }
namespace UnityEngine.Networking { internal class NamespacePlaceholder { } }
