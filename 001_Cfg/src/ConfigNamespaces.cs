// Namespaces that 011_StateMachine names only in using lines (RushQuestPanel, MallItemBuyPanel,
// SevenDayTargetPanel); nothing is declared in them.
namespace Cfg.Define {}
namespace Config_Enum {}
namespace Config_Type {}
