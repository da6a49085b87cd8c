/* 
 * Module:   TransferInfo.cs
 * Purpose:  Provides FileTransfer status information.
 */

using System.IO;

namespace telbeZo.Models.Terminal.BaseStation {
	/// <summary>
	/// These two types bundle what a transfer needs: remote name, local folder and file, transfer
	/// type and direction for file transfers, and a remote name plus a MemoryStream for in-memory
	/// ones. The fields are public and set through the constructors.
	/// </summary>
	internal class TransferInfoFile {
		public TransferInfoFile(string _remoteFileName, string _localFolder, string _localFileName, FileTransferType _fileInfoType, bool _isDownloading)
		{
			remoteFileName = _remoteFileName;
			localFolder = _localFolder;
			localFileName = _localFileName;
			fileInfoType = _fileInfoType;
			isDownloading = _isDownloading;
		}
		public string remoteFileName = null;
		public string localFolder = null;
		public string localFileName = null;
		public FileTransferType fileInfoType = FileTransferType.None;
		public bool isDownloading = false;
	}

	/// <summary>
	/// localStream starts as null and has to be assigned after construction.
	/// </summary>
	internal class TransferInfoStream
	{
		public TransferInfoStream(string _remoteFileName) {
			remoteFileName = _remoteFileName;
			localStream = null;
		}
		public string remoteFileName = null;
		public MemoryStream localStream = null;
	}
}
