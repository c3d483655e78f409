using Rain.Report;

namespace InstallationReport {
	public class Program {
		private static void Main(string[] args) {
			string type = "install";
			string username = string.Empty;
			string password = string.Empty;
			string lang = string.Empty;

			if (args != null) {
				// Zero or three-plus arguments fall through to an install report with an empty
				// language.
				if (args.Length == 1) {
					lang = args[0];
				} else if (args.Length == 2) {
					type = "use";
					username = args[0];
					password = args[1];
				}
			}

			InstallationReporter.Report60(type, lang);
		}
	}
}
