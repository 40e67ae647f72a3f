/*
 * Declares an empty _Imports class whose protected Execute method does nothing.
 */
namespace ClipXform
{
    public class _Imports
    {
        protected void Execute()
        {
        }
    }
}
#pragma warning restore 1591
