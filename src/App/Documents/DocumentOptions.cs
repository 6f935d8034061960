/*
 * Declares a sealed internal type that has no members.
 */
namespace App.Documents
{
	internal sealed class DocumentOptions
	{
	}
}
