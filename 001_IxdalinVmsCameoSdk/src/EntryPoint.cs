/*
 * Creates the SDK once per process. GetSdk checks its parameters and stores their bin path. It
 * then adds an AssemblyResolve handler that looks for missing assemblies under that path. Finally
 * it loads the implementation assembly from the path and calls a non-public static loader method
 * through reflection. The three static fields are shared between GetSdk and the resolve handler.
 */
using System;
using System.IO;
using System.Reflection;

namespace Ixdalin.Vms.CameoSdk
{
	public static class EntryPoint
	{
		// Name of implementation assembly
		private const string ImplementationAssemblyName = "Ixdalin.Vms.CameoSdk.Core.dll";
		private const string LoaderTypeName = "Ixdalin.Vms.CameoSdk.Core.CameoSdkLoader";
		private const string LoaderMethodName = "CreateSdk";

		/// <summary>
		/// Returns an instance of <see cref="ICameoSdk"/>.
		/// </summary>
		/// <param name="clientSdkParameters">Instance of <see cref="CameoSdkParameters"/>.</param>
		/// <returns>Instance of type <see cref="ICameoSdk"/>.</returns>
		/// <exception cref="CameoSdkException">Error occurred. See inner exception for details.</exception>
		public static ICameoSdk GetSdk(CameoSdkParameters clientSdkParameters)
		{
			if (clientSdkParameters == null)
			{
				throw new ArgumentNullException("clientSdkParameters");
			}

			if (initialized)
			{
				throw new CameoSdkException("The GetSdk() method can be called only once.");
			}
			// This must be set before the hook is added, because the resolve handler reads this
			// field each time it runs, not when it is added.
			binPath = clientSdkParameters.BinPath;

			HookAssemblyResolution();

			try
			{
				ICameoSdk ret = CreateCameoSdk(clientSdkParameters);
				// Set only after creation succeeds, so a failed call can be retried; the resolve
				// hook stays installed either way.
				initialized = true;
				return ret;
			}
			catch (CameoSdkException)
			{
				throw;
			}
			catch (Exception innerException)
			{
				throw new CameoSdkException("Unexpected error during initialization. See inner exception for details", innerException);
			}
		}

		private static ICameoSdk CreateCameoSdk(CameoSdkParameters clientSdkParameters)
		{
			string implementationAssemblyPath = Path.Combine(clientSdkParameters.BinPath, ImplementationAssemblyName);
			
			if (!File.Exists(implementationAssemblyPath))
			{
				throw new CameoSdkException(string.Format("Assembly '{0}' is not found", implementationAssemblyPath));
			}

			Type loaderType = Assembly.LoadFile(implementationAssemblyPath).GetType(LoaderTypeName);

			try
			{
				return (ICameoSdk)loaderType.InvokeMember(
					LoaderMethodName,
					BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.InvokeMethod,
					null,
					null,
					new object[] { clientSdkParameters });
			}
			catch (TargetInvocationException invocationException)
			{
				// Unwraps the reflection wrapper so the loader's own exception reaches GetSdk,
				// which passes a CameoSdkException on unchanged and wraps any other.
				throw invocationException.InnerException;
			}
		}

		/// <summary>
		/// Handles resolution of assemblies with custom load paths.
		/// </summary>
		private static void HookAssemblyResolution()
		{
			if (!assemblyResolutionHooked)
			{
				AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
				{
					int commaIndex = args.Name.IndexOf(',');

					string dllLowerCaseName = commaIndex < 0 ? args.Name : args.Name.Substring(0, commaIndex);
					string dllNameToLoad = dllLowerCaseName + ".dll";

					string filePath = Path.Combine(binPath, dllNameToLoad);
					if (File.Exists(filePath))
					{
						return Assembly.LoadFrom(filePath);
					}

					filePath = Path.Combine(Path.Combine(binPath, dllLowerCaseName), dllNameToLoad);
					if (File.Exists(filePath))
					{
						return Assembly.LoadFrom(filePath);
					}

					// Returning null lets the runtime try other handlers or report the load
					// failure.
					return null;
				};

				// Guards against adding a second handler when a retry follows a failed GetSdk.
				assemblyResolutionHooked = true;
			}
		}

		private static bool initialized;
		private static bool assemblyResolutionHooked;
		private static string binPath;
	}
}
