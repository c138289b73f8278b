/*
 * Declaration kinds; Program builds one loader and one parser per kind.
 */
namespace ObreTia
{
    internal enum DruhProhlaseni
    {
        DovozCP,
        Vyvoz
    }
}
