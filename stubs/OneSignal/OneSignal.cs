// Stand-in for the two OneSignal push-notification types that OneSignalPlatform names; nothing implements
// that interface in this version of the game, so these types only have to exist.
public class OneSignal
{
	public enum LOG_LEVEL { NONE, ERROR, WARN, INFO, DEBUG }
	public delegate void NotificationReceived(string message);
}
