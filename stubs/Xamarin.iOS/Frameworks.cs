// Stand-in for the iOS frameworks that the library's files only import: one internal placeholder
// type each, so that their using directives resolve.
namespace Security { internal static class Placeholder { } }
namespace AVFoundation { internal static class Placeholder { } }
namespace AudioToolbox { internal static class Placeholder { } }
namespace AVKit { internal static class Placeholder { } }
namespace CoreImage { internal static class Placeholder { } }
namespace CoreMedia { internal static class Placeholder { } }
namespace GLKit { internal static class Placeholder { } }
namespace NetworkExtension { internal static class Placeholder { } }
namespace QuartzCore { internal static class Placeholder { } }
namespace SceneKit { internal static class Placeholder { } }
namespace SpriteKit { internal static class Placeholder { } }
namespace SystemConfiguration { internal static class Placeholder { } }
namespace WebKit { internal static class Placeholder { } }
namespace Photos { internal static class Placeholder { } }
