/// <summary>
/// Keeps the Audios component that the scene woke, so that game code reaches it from anywhere.
/// </summary>
public class AudioController {
	
	private static Audios audios;
	
	public static void init(Audios _audios) {
		audios = _audios;
	}
	
	public static Audios getAudios() {
		return audios;
	}
}
