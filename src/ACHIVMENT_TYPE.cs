/// <summary>
/// Seventeen achievement kinds, numbered implicitly from zero in declaration order.
/// </summary>
public enum ACHIVMENT_TYPE
{
	LongShot,
	FirstPotOfGold,
	TopScorer,
	FiveSerial,
	LongerBetter,
	EveryShotTells,
	WayToPro,
	OnTheJourney,
	Zathura,
	TimeTraveler,
	BeingLegend,
	HeyBigHero,
	NarrowEscape,
	HydrogenBalloon,
	SwingSwing,
	HomeRabbitHome,
	DigInToTheCore
}
