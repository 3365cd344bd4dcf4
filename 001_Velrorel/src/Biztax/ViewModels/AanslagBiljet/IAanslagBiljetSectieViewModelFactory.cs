/*
 * Creates section view models through a parameterless Create call.
 */
namespace Velrorel.Biztax.ViewModels.AanslagBiljet
{
	public interface IAanslagBiljetSectieViewModelFactory
	{
		IAanslagBiljetSectieViewModel Create();
	}
}
