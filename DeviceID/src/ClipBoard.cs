/*
 * Puts a value on the system clipboard as plain text and confirms with a toast joining the given
 * name and the localized copy message.
 */
using Android.Content;

namespace DeviceID
{
	public sealed class ClipBoard
	{
		private readonly ClipboardManager _clipBoardManager;
		private readonly ToastWrapper _toastWrapper;

		public ClipBoard(ClipboardManager clipBoardManager, ToastWrapper toastWrapper)
		{
			_clipBoardManager = clipBoardManager;
			_toastWrapper = toastWrapper;
		}

		public void CopyToClipboard(string optName, string optValue)
		{
			// The label "text" only describes the clip; what gets pasted is optValue.
			_clipBoardManager.PrimaryClip = ClipData.NewPlainText("text", optValue);
			_toastWrapper.ShowToast($"{optName} {Localization.Instance().GetStringLocal(LocalString.COPY)}");
		}
	}
}
