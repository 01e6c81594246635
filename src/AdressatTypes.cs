/*
 * Defines addressee kinds with explicit numeric values; Neutral is zero, so it is the enum's
 * default.
 */
namespace DordaFen {
	public enum AdressatTypes {
		Neutral = 0,
		NatuerlichePerson = 1,
		Unternehmen = 2
	}
}
