// Stands in for the missing enum Cfg.TutorialType: the kinds of Cfg.Tutorial.tutorialMode that Tutorial.cs compares.
// Its numbers follow TutorialPanel.Mode, which each kind sets up (button: arrowMode = 0, screen: screenMode = 1).
namespace Cfg
{
	public enum TutorialType
	{
		button = 0,
		screen = 1,
	}
}
