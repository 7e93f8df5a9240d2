public class MapLoader {

	// 0: score mode, 1: time mode
	public static int Mode;
	// seconds left
	public static float time;
}
