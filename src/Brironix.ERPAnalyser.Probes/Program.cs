/*
 * Stores the backup-scripts directory and an optional DocLink connection string in shared
 * settings, runs the APM probe on a new report, then writes that report as XML to standard output.
 */
using System;
using System.Xml.Serialization;
using Brironix.ERPAnalyser.Core;
using Brironix.ERPAnalyser.Probe;
using Brironix.ERPAnalyser.Schema;

namespace Brironix.ERPAnalyser
{
	class Program
	{
		static void Main(string[] args)
		{
			Settings.Current.BackupScriptsDirectory = args[0];
			// A missing second argument leaves the connection string null.
			Settings.Current.DocLinkConnectionString = args.Length > 1 ? args[1] : null;
			var reportAnalysis = new ReportAnalysis();
			new APMProbe().Run(reportAnalysis);
			new XmlSerializer(typeof(ReportAnalysis)).Serialize(Console.Out, reportAnalysis);
		}
	}
}
