/*
 * Lists the two service environments a cancellation call can target.
 */
namespace App.Documents
{
	internal static class ServiceEnvironment
	{
		internal enum EnvironmentKind
		{
			Production,
			Test
		}
	}
}
