// Stand-in for the Everyplay replay recording service: it records nothing. Recording is
// unsupported unless the host says otherwise.
public static class Everyplay
{
	/// <summary>Set by the host alone; false at first.</summary>
	public static bool recordingSupported;

	public static bool IsRecordingSupported () { return recordingSupported; }
}
