/*
 * A locale identified only by a settable Name string.
 */
namespace Velrorel.Core.Domain.Localization
{
	public interface ILocale
	{
		string Name { get; set; }              
	}
}
