public class EnergyManager {
	// Seconds left until the energy is full again; the game sets it.
	public static float RemainingSeconds;
}
