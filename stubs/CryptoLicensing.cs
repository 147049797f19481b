// Stand-in for the licence library (LogicNP.CryptoLicensing), which no registry here serves.
// It always refuses: no licence is found, none is an evaluation licence, the status is never
// valid and an entered licence code is refused. No key, setting, date or flag lets anything pass.
using System;
using System.Security.Cryptography;
using System.Text;

namespace LogicNP.CryptoLicensing
{
	public enum LicenseStorageMode
	{
		ToFile
	}

	public enum LicenseStatus
	{
		NotValid,
		Valid
	}

	public class CryptoLicense : IDisposable
	{
		public string ValidationKey { get; set; }

		public LicenseStorageMode StorageMode { get; set; }

		// A code handed in is kept but never validated, so Status stays NotValid.
		public string LicenseCode { get; set; }

		public LicenseStatus Status
		{
			get { return LicenseStatus.NotValid; }
		}

		public bool HasMaxUsageDays
		{
			get { return false; }
		}

		public int RemainingUsageDays
		{
			get { return 0; }
		}

		public bool DetectDateRollback
		{
			get { return false; }
		}

		public DateTime DateExpires
		{
			get { return DateTime.MinValue; }
		}

		// No licence is loaded, so there is no licensed machine code.
		public string MachineCodeAsString
		{
			get { return ""; }
		}

		public bool Load()
		{
			return false;
		}

		public bool IsEvaluationLicense()
		{
			return false;
		}

		public bool ShowEvaluationInfoDialog(string title, string text)
		{
			return false;
		}

		public string GetLocalMachineCodeAsString()
		{
			string machine = Environment.MachineName + Environment.ProcessorCount + Environment.OSVersion;
			using (SHA1 sha = SHA1.Create())
			{
				return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(machine)));
			}
		}

		public string GetUserDataFieldValue(string field, string defaultValue)
		{
			return defaultValue;
		}

		public void Save()
		{
		}

		public void Remove()
		{
		}

		public void Dispose()
		{
		}
	}
}
