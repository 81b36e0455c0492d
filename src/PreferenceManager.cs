public class PreferenceManager {
	// Whether the player has notifications on.
	public static bool notificationStatus = true;

	public static bool getNotificationStatus () {
		return notificationStatus;
	}
}
