using System;

namespace ICSharpCode.SharpZipLib.Core
{
	#region EventArgs

  /// <summary>
  /// Event handler for scan failures.
  /// </summary>
  public delegate void FileFailureHandler(object sender, ScanFailureEventArgs e);

  /// <summary>
  /// Event handler for Directory scan failures
  /// </summary>
  public delegate void DirectoryFailureHandler(object sender, ScanFailureEventArgs e);

  /// <summary>
  ///  Event handler for processing a file.
  /// </summary>
  public delegate void ProcessFileHandler(object sender, ScanEventArgs e);

  /// <summary>
  /// Event handler for processing a directory.
  /// </summary>
  public delegate void ProcessDirectoryHandler(object sender, DirectoryEventArgs e);

  /// <summary>
  /// Event handler for completed files.
  /// </summary>
  public delegate void CompletedFileHandler(object sender, ScanEventArgs e);
	#endregion

}
