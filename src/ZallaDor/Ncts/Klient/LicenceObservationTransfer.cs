/*
 * Loads an optional assembly by reflection and starts workers from it, so that no failure reaches
 * the caller. Exceptions from loading, construction, callbacks or disposal are caught and reported
 * only by their exception type name. OptionalLicenceTransfer.Start returns the worker as an
 * IDisposable or null, and Stop clears the caller's reference before disposing it.
 * OptionalLicenceObservation wraps an approval worker and binds its IsAllowed getter and
 * RejectReception method as delegates once at start. Its Dispose drops those delegates first, so
 * afterwards IsEnabled is false and RejectReception does nothing.
 */
using System;
using System.Reflection;

// The service host (AppServer.exe) reaches the server's internal members.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("AppServer")]
namespace ZallaDor.Ncts.Klient
{
	internal static class OptionalLicenceTransfer
	{
		/// <summary>
		/// Returns null when interval is "0" or when any step fails. The connection string is
		/// evaluated once, here. The arguments are passed positionally, so they must match a
		/// constructor of the worker type in this order.
		/// </summary>
		internal static IDisposable Start(Func<string> connectionString, string interval,
			string providerType, string version, string logDirectory, Action<string> report,
			Func<Assembly> loadAssembly = null, Func<bool> canTransfer = null,
			Action receptionRejected = null)
		{
			try
			{
				if (interval == "0") return null;
				var assembly = loadAssembly == null ? Assembly.Load("ZallaDor.LicenceObservation") : loadAssembly();
				// The true flag makes a missing type throw into the catch below instead of
				// yielding null.
				var workerType = assembly.GetType("ZallaDor.LicenceObservation.TransferWorker", true);
				var diagnostics = assembly.GetType("ZallaDor.LicenceObservation.RollingDiagnostic", true).GetMethod("Write");
				// Each trace message goes to the static Write(logDirectory, message), which is why
				// Invoke gets a null target.
				Action<string> trace = message =>
				{
					diagnostics.Invoke(null, new object[] { logDirectory, message });
				};
				// The cast throws if the created worker is not IDisposable, and that exception
				// lands in the catch below.
				return (IDisposable)Activator.CreateInstance(workerType,
					connectionString.Invoke(), interval, providerType, version, trace,
					canTransfer, receptionRejected);
			}
			catch (Exception exception)
			{
				Report(report, "LicenceObservation initialization failed: " + exception.GetType().Name);
				return null;
			}
		}

		/// <summary>
		/// The caller's field is cleared before Dispose, so even if Dispose throws, a second Stop
		/// finds null and does not dispose again.
		/// </summary>
		internal static void Stop(ref IDisposable worker, Action<string> report)
		{
			var current = worker;
			worker = null;
			try { if (current != null) current.Dispose(); }
			catch (Exception exception)
			{
				Report(report, "LicenceObservation shutdown failed: " + exception.GetType().Name);
			}
		}

		/// <summary>
		/// Exceptions from the callback are swallowed, including the NullReferenceException raised
		/// when report is null.
		/// </summary>
		private static void Report(Action<string> report, string message)
		{
			try { report.Invoke(message); }
			catch
			{
			}
		}
	}

	internal sealed class OptionalLicenceObservation : IDisposable
	{
		private IDisposable worker;
		private Func<bool> approved;
		private Action rejectReception;
		/// <summary>
		/// Set only when the LOEnabled setting disables collection; worker and delegates then stay
		/// null.
		/// </summary>
		private bool locallyDisabled;
		private readonly Action<string> report;

		private OptionalLicenceObservation(Action<string> report)
		{
			this.report = report;
		}

		internal static OptionalLicenceObservation Start(Func<string> connectionString,
			string localSetting, string providerType, Action<string> report,
			Func<Assembly> loadAssembly = null)
		{
			var result = new OptionalLicenceObservation(report);
			// A null setting counts as empty. Only "false", ignoring surrounding spaces and case,
			// disables; " FALSE " does too, while "no" or "0" proceed.
			if (string.Equals(
				(localSetting ?? "").Trim(),
				"false",
				StringComparison.OrdinalIgnoreCase))
			{
				result.Report(
					"LicenceObservation collection disabled by LOEnabled=false");
				result.locallyDisabled = true;
				return result;
			}
			try
			{
				var assembly = loadAssembly == null
					? Assembly.Load("ZallaDor.LicenceObservation") : loadAssembly();
				var workerType = assembly.GetType(
					"ZallaDor.LicenceObservation.ObservationApprovalWorker", true);
				result.worker = (IDisposable)Activator.CreateInstance(workerType,
					connectionString.Invoke(), providerType, report);
				// Both delegates are bound to this worker instance. A missing IsAllowed property
				// or RejectReception method makes this throw into the catch.
				result.approved = (Func<bool>)Delegate.CreateDelegate(
					typeof(Func<bool>), result.worker,
					workerType.GetProperty("IsAllowed").GetGetMethod());
				result.rejectReception = (Action)Delegate.CreateDelegate(
					typeof(Action), result.worker,
					workerType.GetMethod("RejectReception"));
			}
			catch (Exception exception)
			{
				// Disposing here releases a worker that was created before the failure and clears
				// the delegates, so the returned object reports IsEnabled false.
				result.Dispose();
				result.Report("LicenceObservation collection disabled: initialization failed: "
					+ exception.GetType().Name);
			}
			// Always returns an instance, never null, so callers need no null check.
			return result;
		}

		internal bool IsEnabled
		{
			get
			{
				// Any exception from the approval check counts as not allowed.
				try { return approved != null && approved(); }
				catch { return false; }
			}
		}

		internal bool CanTransfer { get { return locallyDisabled || IsEnabled; } }

		internal void RejectReception()
		{
			try
			{
				if (rejectReception != null) rejectReception();
			}
			catch (Exception exception)
			{
				Report("LicenceObservation rejection notification failed: "
					+ exception.GetType().Name);
			}
		}

		public void Dispose()
		{
			// The delegates are cleared before the worker is disposed, so no call reaches a
			// disposed worker through them.
			approved = null;
			rejectReception = null;
			var current = worker;
			worker = null;
			try { if (current != null) current.Dispose(); }
			catch (Exception exception)
			{
				Report("LicenceObservation approval shutdown failed: "
					+ exception.GetType().Name);
			}
		}

		private void Report(string message)
		{
			try { if (report != null) report(message); }
			catch
			{
			}
		}
	}
}
