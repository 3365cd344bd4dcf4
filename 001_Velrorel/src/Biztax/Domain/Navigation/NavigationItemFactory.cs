/*
 * Creates NavigationItem instances behind INavigationItemFactory. Each overload passes its
 * arguments to the matching constructor: the two screen overloads give leaf entries, and the
 * child-list overload gives a group entry without a screen.
 */
using System;
using System.Collections.Generic;
using Caliburn.Micro;

namespace Velrorel.Biztax.Domain.Navigation
{
    public class NavigationItemFactory : INavigationItemFactory
    {
        public INavigationItem Create(string title, string tooltip, Func<IScreen> getScreen)
        {
            return new NavigationItem(title, tooltip, getScreen);
        }

        public INavigationItem Create(string title, string tooltip, Func<IScreen> getScreen, Func<bool> isIngevuld)
        {
            return new NavigationItem(title, tooltip, getScreen, isIngevuld);
        }

        public INavigationItem Create(string title, string tooltip, IList<INavigationItem> children)
        {
            return new NavigationItem(title, tooltip, children);
        }
    }
}
