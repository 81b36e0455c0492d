public class Constants {
	// Seconds left on the daily, weekly and monthly timers.
	public static float DailyTimer, WeeklyTimer, MonthlyTimer;
}
