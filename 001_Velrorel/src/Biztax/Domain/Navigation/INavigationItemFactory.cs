/*
 * Creates navigation items. A leaf item opens its screen through a callback and may also take a
 * filled-in check; a parent item holds a list of child items.
 */
using System;
using System.Collections.Generic;
using Caliburn.Micro;

namespace Velrorel.Biztax.Domain.Navigation
{
    public interface INavigationItemFactory
    {
        INavigationItem Create(string title, string tooltip, Func<IScreen> getScreen);

        INavigationItem Create(string title, string tooltip, Func<IScreen> getScreen, Func<bool> isIngevuld);

        INavigationItem Create(string title, string tooltip, IList<INavigationItem> children);
    }
}
