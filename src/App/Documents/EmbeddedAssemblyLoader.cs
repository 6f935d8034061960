/*
 * Loads an assembly stored as a manifest resource of this assembly and answers resource lookups
 * from it. The module initializer hooks ResourceResolve at load time. The first call to the
 * handler runs the static constructor, which loads the resource whose name matches the assembly's
 * simple name, if there is one.
 */
using System;
using System.Reflection;
using System.IO;
using System.Runtime.CompilerServices;

namespace App.Documents
{
	sealed class EmbeddedAssemblyLoader
	{
		static readonly Assembly embeddedAssembly;

		static EmbeddedAssemblyLoader()
		{
			if (embeddedAssembly == null)
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				string name = executingAssembly.GetName().Name;
				string[] manifestResourceNames = executingAssembly.GetManifestResourceNames();
				for (int i = 0; i < manifestResourceNames.Length; i++)
				{
					if (name != manifestResourceNames[i])
					{
						continue;
					}
					Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(name);
					byte[] buffer = StreamHelper.ReadAllBytes(manifestResourceStream);
					embeddedAssembly = Assembly.Load(buffer);
					break;
				}
			}
		}

		/// <summary>
		/// Registered when the module loads, before any resource lookup that depends on the
		/// embedded assembly.
		/// </summary>
		[ModuleInitializer]
		internal static void RegisterResourceResolver()
		{
			AppDomain.CurrentDomain.ResourceResolve += ResolveResource;
		}

		static Assembly ResolveResource(object sender, ResolveEventArgs e)
		{
			// If no such resource existed, every lookup returns null and the runtime treats the
			// resource as not found.
			if (embeddedAssembly == null)
			{
				return null;
			}
			string[] manifestResourceNames = embeddedAssembly.GetManifestResourceNames();
			for (int i = 0; i < manifestResourceNames.Length; i++)
			{
				if (manifestResourceNames[i] == e.Name)
				{
					return embeddedAssembly;
				}
			}
			return null;
		}
	}
}
