/*
 * Page orientation choices for a printout, Portrait or Landscape.
 */
namespace Velrorel.Printing
{
    public enum PageOrientation { Portrait, Landscape }
}
