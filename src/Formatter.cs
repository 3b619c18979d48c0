/*
 * Inspects the card in one drive, then writes to it. AnalizeCard reads the camera model and
 * firmware revision from the newest photo's EXIF data, counts files, probes whether the card takes
 * writes, and compares its size with the FAT16 limit and the unpacked size of the zips to install.
 * The writing steps format the volume with format.com, patch marks into its first 512-byte sector
 * and unpack zips from Bundles onto the root, passing progress on through ExtractProgress.
 * Boot-sector marks belong after FormatDrive, which writes a new boot sector.
 */
namespace CardSetup.UI
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Text;
	using Ionic.Zip;
	using MetadataExtractor;
	using MetadataExtractor.Formats.Exif;
	using MetadataExtractor.Formats.Exif.Makernotes;
	using Microsoft.Win32.SafeHandles;
	using Properties;
	using Utils;
	using Directory = System.IO.Directory;

	//////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Analyses the card in one drive and prepares it. Current is the card the wizard works on.
	/// </summary>
	public class Formatter
	{
		/// <summary>
		/// The card is formatted FAT16 so that the camera can boot from it, and FAT16 ends here.
		/// </summary>
		private const long Fat16Limit = 4L * 1024 * 1024 * 1024;

		/// <summary>
		/// The CHDK builds: Common.zip, Dumper.zip and one &lt;model&gt;/&lt;revision&gt;.zip per
		/// camera and firmware.
		/// </summary>
		private static readonly string BundlesPath =
			Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bundles");

		/// <summary>
		/// Files in all folders of the card at the last AnalizeCard, zero before it; GetWarning
		/// reports it.
		/// </summary>
		private int fileCount;

		//////////////////////////////////////////////////////////////////////

		public Formatter(DriveInfo driveInfo)
		{
			this.DriveInfo = driveInfo;
		}

		//////////////////////////////////////////////////////////////////////

		public enum SizeCheckResult
		{
			Ok,
			NotEnoughSize,
			NoAutoBoot,
		}

		//////////////////////////////////////////////////////////////////////

		public static Formatter Current { get; set; }

		public event EventHandler<ExtractProgressEventArgs> ExtractProgress;

		public DriveInfo DriveInfo { get; private set; }
		public SizeCheckResult DriveSizeCheckResult { get; private set; }
		public bool IsCameraDetected { get; private set; }
		public bool IsCardWriteable { get; private set; }
		public string CameraModel { get; private set; }
		public string FirmwareRevision { get; private set; }

		//////////////////////////////////////////////////////////////////////

		public bool IsFirmwareSupported
		{
			get
			{
				// Exact, case-sensitive match with the names under Bundles: revision "1.01B" needs
				// 1.01B.zip in the model's folder. Each read rescans the disk through Firmwares.
				return this.Firmwares.Any(
					f => f.Model == this.CameraModel && f.Revision == this.FirmwareRevision);
			}
		}

		//////////////////////////////////////////////////////////////////////

		public IEnumerable<Firmware> Firmwares
		{
			get
			{
				// Each subfolder of Bundles names a model and each zip in it a revision, so
				// Common.zip and Dumper.zip in Bundles itself are not listed. Throws if Bundles is
				// missing.
				return from folder in Directory.GetDirectories(BundlesPath)
					   from zip in Directory.GetFiles(folder, "*.zip")
					   let firmware = new Firmware
						   {
							   Model = Path.GetFileName(folder),
							   Revision = Path.GetFileNameWithoutExtension(zip),
						   }
					   orderby firmware.Model, firmware.Revision
					   select firmware;
			}
		}

		//////////////////////////////////////////////////////////////////////

		private string Root
		{
			get { return this.DriveInfo.RootDirectory.FullName; }
		}

		//////////////////////////////////////////////////////////////////////

		private string BundlePath
		{
			// For model M and revision 1.01B this is Bundles\M\1.01B.zip, so both values must be
			// set.
			get { return Path.Combine(BundlesPath, this.CameraModel, this.FirmwareRevision + ".zip"); }
		}

		//////////////////////////////////////////////////////////////////////

		public string GetWarning()
		{
			return (this.fileCount > 0)
				? string.Format(Resources.Formatter_FilesWillBeErased, this.fileCount)
				: string.Empty;
		}

		//////////////////////////////////////////////////////////////////////

		public void AnalizeCard()
		{
			// The camera is read first because GetRequiredSize below adds its bundle only when the
			// detected model and revision are supported.
			this.IsCameraDetected = this.ReadCamera();
			this.fileCount = Directory.GetFiles(this.Root, "*", SearchOption.AllDirectories).Length;
			this.IsCardWriteable = this.CanCreateFile();

			long size = this.DriveInfo.TotalSize;
			// The FAT16 limit is tested first, so an 8 GiB card is NoAutoBoot whatever the zips
			// need, while a card of exactly 4 GiB passes that test. TotalSize is compared, not
			// free space.
			if (size > Fat16Limit)
				this.DriveSizeCheckResult = SizeCheckResult.NoAutoBoot;
			else if (size < this.GetRequiredSize())
				this.DriveSizeCheckResult = SizeCheckResult.NotEnoughSize;
			else
				this.DriveSizeCheckResult = SizeCheckResult.Ok;
		}

		//////////////////////////////////////////////////////////////////////

		private bool ReadCamera()
		{
			// Cleared first so that a failed read leaves no values from an earlier card.
			this.CameraModel = this.FirmwareRevision = null;

			// The newest photo is the one that MakeShootPage asked for.
			var dcim = new DirectoryInfo(Path.Combine(this.Root, "DCIM"));
			// Newest by last write time, with the name breaking ties; no DCIM folder or no JPG in
			// it gives null.
			var photo = dcim.Exists
				? dcim.GetFiles("*.JPG", SearchOption.AllDirectories)
					.OrderBy(f => f.LastWriteTimeUtc).ThenBy(f => f.Name).LastOrDefault()
				: null;
			if (photo == null)
				return false;

			// The reader makes a Canon maker note only when Make starts with "Canon".
			var directories = ImageMetadataReader.ReadMetadata(photo.FullName);
			// Without the model directory, the maker note or its revision tag, detection fails and
			// both values stay null.
			var ifd0 = directories.OfType<ExifIfd0Directory>().FirstOrDefault();
			var makernote = directories.OfType<CanonMakernoteDirectory>().FirstOrDefault();
			uint revision;
			if (ifd0 == null || makernote == null
				|| !makernote.TryGetUInt32(CanonMakernoteDirectory.TagFirmwareRevision, out revision))
				return false;

			// 0xMMmmRR00 reads as M.mm and the RRth letter: 0x01010200 is 1.01B.
			this.CameraModel = ifd0.GetString(ExifDirectoryBase.TagModel);
			// Major and minor are printed as hex digits, so a minor byte of 0x10 reads "10"; the
			// third byte counts letters from 1, so 0x01000100 gives 1.00A.
			this.FirmwareRevision = string.Format("{0:x}.{1:x2}{2}",
				revision >> 24, (revision >> 16) & 0xFF, (char)('A' - 1 + ((revision >> 8) & 0xFF)));
			return this.CameraModel != null;
		}

		//////////////////////////////////////////////////////////////////////

		private bool CanCreateFile()
		{
			// A card whose lock switch is on is read-only.
			string probe = Path.Combine(this.Root, "SETUP.TMP");
			try
			{
				File.WriteAllText(probe, string.Empty);
				File.Delete(probe);
				return true;
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				return false;
			}
		}

		//////////////////////////////////////////////////////////////////////

		private long GetRequiredSize()
		{
			var zips = new List<string> { Path.Combine(BundlesPath, "Common.zip") };
			if (this.IsFirmwareSupported)
				zips.Add(this.BundlePath);

			long size = 0;
			foreach (var path in zips)
			{
				// Sums every entry's uncompressed size: 3 MB in Common.zip and 1 MB in the bundle
				// need 4 MB.
				using (var zip = ZipFile.Read(path))
					size += zip.Entries.Sum(e => e.UncompressedSize);
			}

			return size;
		}

		//////////////////////////////////////////////////////////////////////

		public void OverrideCameraModel(string model, string revision)
		{
			// Sets the values that BundlePath and UploadRegistryFile use, without checking them
			// against Firmwares; IsFirmwareSupported reflects them on its next read.
			this.CameraModel = model;
			this.FirmwareRevision = revision;
		}

		//////////////////////////////////////////////////////////////////////

		public void FormatDrive()
		{
			// Only the dump branch formats a card over 4 GiB, which needs FAT32.
			string fileSystem = (this.DriveInfo.TotalSize > Fat16Limit) ? "FAT32" : "FAT";
			// For drive E:\ the trailing backslash is dropped, giving "E: /FS:FAT /V:CHDK /Q /Y":
			// a quick format labelled CHDK, with /Y so format.com asks no confirmation.
			string arguments = string.Format("{0} /FS:{1} /V:CHDK /Q /Y",
				this.DriveInfo.Name.TrimEnd('\\'), fileSystem);
			var startInfo = new ProcessStartInfo("format.com", arguments)
				{
					UseShellExecute = false,
					CreateNoWindow = true,
					RedirectStandardOutput = true,
					RedirectStandardError = true,
				};

			using (var process = Process.Start(startInfo))
			{
				// Standard error is drained in the background while standard output is read to the
				// end, so neither pipe can fill and stall format.com.
				var error = process.StandardError.ReadToEndAsync();
				string output = process.StandardOutput.ReadToEnd() + error.Result;
				process.WaitForExit();
				if (process.ExitCode != 0)
					throw new InvalidOperationException(output);
			}
		}

		//////////////////////////////////////////////////////////////////////

		public void SetChdkBootable()
		{
			// With BOOTDISK in the FAT16 boot sector, a locked card makes the camera load
			// DISKBOOT.BIN.
			this.WriteToBootSector(0x40, "BOOTDISK");
		}

		//////////////////////////////////////////////////////////////////////

		public void SetScriptMarkInBootSector()
		{
			// With SCRIPT there, on FAT16 and FAT32 alike, the camera runs extend.m.
			this.WriteToBootSector(0x1F0, "SCRIPT");
		}

		//////////////////////////////////////////////////////////////////////

		private void WriteToBootSector(int offset, string mark)
		{
			// Reads sector 0, overlays the ASCII mark and writes the sector back; Position is
			// reset because the read left it at 512. BOOTDISK at 0x40 fills bytes 0x40 to 0x47.
			var sector = new byte[512];
			using (var volume = this.OpenVolume())
			{
				volume.Read(sector, 0, sector.Length);
				Encoding.ASCII.GetBytes(mark, 0, mark.Length, sector, offset);
				volume.Position = 0;
				volume.Write(sector, 0, sector.Length);
			}
		}

		//////////////////////////////////////////////////////////////////////

		private FileStream OpenVolume()
		{
			// On Windows E:\ becomes E:. On Unix the name is a mount point, which is matched
			// against the second field of /proc/mounts to get the device from the first; First
			// throws when none matches.
			string drive = this.DriveInfo.Name.TrimEnd('\\');
			if (Environment.OSVersion.Platform != PlatformID.Win32NT)
			{
				// Under Mono on Unix the volume is the device mounted at the drive's path.
				string device = File.ReadAllLines("/proc/mounts")
					.Select(line => line.Split(' '))
					.First(fields => fields[1] == drive)[0];
				return new FileStream(device, FileMode.Open, FileAccess.ReadWrite);
			}

			// FileStream refuses \\.\ paths, so the volume is opened through CreateFile.
			var handle = CreateFile(@"\\.\" + drive, 0xC0000000, 3, IntPtr.Zero, 3, 0, IntPtr.Zero);
			if (handle.IsInvalid)
				throw new Win32Exception();
			// The stream owns the handle, so disposing it in WriteToBootSector closes the volume.
			return new FileStream(handle, FileAccess.ReadWrite);
		}

		//////////////////////////////////////////////////////////////////////

		[DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		private static extern SafeFileHandle CreateFile(string fileName, uint access, uint share,
			IntPtr security, uint creation, uint flags, IntPtr template);

		//////////////////////////////////////////////////////////////////////

		public void UploadCommon()
		{
			this.Upload(Path.Combine(BundlesPath, "Common.zip"));
		}

		//////////////////////////////////////////////////////////////////////

		public void UploadBundle()
		{
			this.Upload(this.BundlePath);
		}

		//////////////////////////////////////////////////////////////////////

		public void UploadDumper()
		{
			this.Upload(Path.Combine(BundlesPath, "Dumper.zip"));
		}

		//////////////////////////////////////////////////////////////////////

		private void Upload(string zipPath)
		{
			// Files already on the card are overwritten without asking, so when two zips carry the
			// same path, the one unpacked later wins.
			using (var zip = ZipFile.Read(zipPath))
			{
				// Passed on so that ApplyChangesPageBase.CopyFiles moves its progress bar.
				zip.ExtractProgress += (sender, e) => this.ExtractProgress.FireSafe(this, e);
				zip.ExtractAll(this.Root, ExtractExistingFileAction.OverwriteSilently);
			}
		}

		//////////////////////////////////////////////////////////////////////

		public void UploadRegistryFile()
		{
			// Names the camera and firmware that the card was prepared for.
			File.WriteAllLines(Path.Combine(this.Root, "SETUP.REG"), new[]
				{
					"CameraModel=" + this.CameraModel,
					"FirmwareRevision=" + this.FirmwareRevision,
				});
		}

		//////////////////////////////////////////////////////////////////////

		public void CreateSuccessFile()
		{
			// Written last, so it shows that every step finished.
			File.WriteAllText(Path.Combine(this.Root, "SETUP.OK"), string.Empty);
		}

		//////////////////////////////////////////////////////////////////////
	}
}
