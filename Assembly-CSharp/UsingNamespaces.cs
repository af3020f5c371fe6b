// Namespaces that the game names only in `using` lines and that exist nowhere: empty declarations (the fewest-line mend).
// An empty namespace is not written into an assembly, so this file is compiled into Assembly-CSharp (not Plugins).
namespace SyraVio { }
namespace Protocol { }
namespace Common { }
namespace SGame { }
namespace jxClientCore.Entity { }
namespace jxClientCore.DataTable { }
namespace Proto { }
namespace Msg.ClientMessage { }
namespace EGO { }
namespace CnTools { }
namespace CMD { }
namespace net.protocol { }
namespace fogs.proto.msg { }
namespace PCSave { }
namespace Newbie { }
namespace NetProto { }
namespace Extension { }
namespace Data { }
namespace Cyrivan.Operate { }
namespace Cutscene { }
namespace Config_Type { }
namespace Config_Enum { }
namespace ClientService { }
namespace Pathfinding.RVO { }
namespace Pathfinding.Serialization.JsonFx { }
namespace Cfg.Define { }
