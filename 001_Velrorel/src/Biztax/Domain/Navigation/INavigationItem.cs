/*
 * Describes a node in a navigation tree. A node may hold child items, may open a Caliburn.Micro
 * screen, reports whether it is filled in, and raises an event when it is selected or deselected.
 */
using System;
using System.Collections.Generic;
using Caliburn.Micro;

namespace Velrorel.Biztax.Domain.Navigation
{
    public interface INavigationItem
    {
        IList<INavigationItem> Children { get; }

        bool HasChildren { get; }

        bool HasScreen { get; }

        IScreen GetScreen();

        bool IsIngevuld();

        string Title { get; }

        /// <summary>
        /// Tooltip die getoond moet worden, optioneel.
        /// Wanneer deze leeg is, wordt deze niet getoond
        /// </summary>
        string Tooltip { get; }

        bool HasIngevuldIcon { get; }

        /// <summary>
        /// This is the only settable member; it holds the resource name of the filled-in icon.
        /// </summary>
        string IngevuldIconResource { get; set; }

        bool IsSelected { get; }

        void Select();

        void Deselect();

        event EventHandler<NavigationItemSelectedEventArgs> OnNavigationItemSelected;

        event EventHandler<NavigationItemSelectedEventArgs> OnNavigationItemDeselected;
    }
}
