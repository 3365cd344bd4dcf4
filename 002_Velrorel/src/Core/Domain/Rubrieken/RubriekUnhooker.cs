using System;
using System.Collections.Generic;

using Velrorel.Core.Dossier;

namespace Velrorel.Core.Domain.Rubrieken
{
    /// <summary>
    /// Onthoudt de handlers die via RubriekCollection.RegisterEventHandler aan rubrieken gehangen
    /// zijn, zodat Unhook ze allemaal terug loskoppelt.
    /// </summary>
    public class RubriekUnhooker
    {
        private readonly List<KeyValuePair<IRubriek, EventHandler>> _hooks = new List<KeyValuePair<IRubriek, EventHandler>>();

        public void Hook(IRubriek rubriek, EventHandler handler)
        {
            rubriek.OnValueChanged += handler;
            _hooks.Add(new KeyValuePair<IRubriek, EventHandler>(rubriek, handler));
        }

        public void Unhook()
        {
            foreach (var hook in _hooks)
                hook.Key.OnValueChanged -= hook.Value;
            _hooks.Clear();
        }
    }
}
