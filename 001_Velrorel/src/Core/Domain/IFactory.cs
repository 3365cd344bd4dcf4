/*
 * Generic factory contract; the out modifier makes T covariant, so an IFactory<Derived> can be
 * used as an IFactory<Base>.
 */
namespace Velrorel.Core.Domain
{
    public interface IFactory<out T>
    {
        T Create();
    }
}
