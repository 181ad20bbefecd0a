/*
 * Declares the shared enums without explicit values, so each member's underlying value is its
 * position from zero. For example, ButtonType.OK is 0 and ButtonType.OKCancel is 4.
 */
namespace EvnoTra.Utils
{
	/// <summary>
	/// MessageForm shows one button for OK, Close or Next, and two buttons for OKLater or OKCancel.
	/// </summary>
	public enum ButtonType {OK, Close, Next, OKLater, OKCancel}
	public enum ConnectType {Serial, Update}
	public enum ErrorType {Status, StatusLog, All, Preset, None}
	public enum ExitType {Shutdown, Restart, Ignore}
	/// <summary>
	/// MessageForm shows the warning icon for every value except Question.
	/// </summary>
	public enum IconType {Question, Warning, Exclamation}
	public enum KillType {Stream, Coms, StreamAndComs}
	public enum LoginError {Error, Failed, Passed}
	public enum MessageType {Text, RichText}
	public enum MeterSpeed {Fps25, Fps17, Fps12, Fps3}
    public enum ModeType { Easy, Expert, NotSet }
	public enum MultiMode {On, Off}
	/// <summary>
	/// True comes first here and in SwapPresets, so the default value of either enum is True.
	/// </summary>
	public enum StopMeters {True, False}
	public enum SwapPresets {True, False}
    public enum UploadType { Init, Brick }
	public enum VersionType {Same, Older, Newer}
    public enum WizardType { Setup, DspUpdate }
}
