/*
 * Screen built through Set from an id, a resource id, ConstraintLink items and an Action<string>
 * callback named onRubriekRequested, with Id reading the identifier back.
 */
using System;
using System.Collections.Generic;
using Caliburn.Micro;
using static Velrorel.Core.Domain.Constraints.GlobalConstraints;

namespace Velrorel.Core.WPF.UserControls.ViewModels.ConstraintMessages
{
    public interface IConstraintMessageViewModel : IScreen
    {
        string Id { get; }
        void Set(string id, string resourceId, IEnumerable<ConstraintLink> links, Action<string> onRubriekRequested);
    }
}
