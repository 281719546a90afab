// Stand-in for the BepInEx mod loader: only the namespaces that src/ names.
namespace BepInEx {
}
namespace BepInEx.Configuration {
}
