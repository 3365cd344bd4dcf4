/*
 * Splits a constraint message into an ordered list of plain-text and clickable link parts for
 * display. Set walks the links in the order given. For each link it emits a text part for any gap
 * before it, then a link part for the link's own span, and finally a text part for any text after
 * the last link. Parts come from the two injected factories, and the finished list replaces Links,
 * which raises a change notification. A link part keeps the callback passed to Set and calls it
 * with its data when the user navigates.
 */
using System;
using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Core.Domain;
using static Velrorel.Core.Domain.Constraints.GlobalConstraints;

namespace Velrorel.Core.WPF.UserControls.ViewModels.ConstraintMessages
{
    public class ConstraintMessageViewModel : Screen, IConstraintMessageViewModel
    {
        private string _id;
        private IList<IErrorMsgPartViewModel> _links;

        /// <summary>
        /// Both factories are required because Set creates every part through them.
        /// </summary>
        public ConstraintMessageViewModel(IFactory<IErrorMsgTextPartViewModel> errorMsgTextPartVmFactory, IFactory<IErrorMsgLinkPartViewModel> errorMsgLinkPartVmFactory)
        {
            if (errorMsgTextPartVmFactory == null) { throw new ArgumentNullException("errorMsgTextPartVmFactory"); }
            if (errorMsgLinkPartVmFactory == null) { throw new ArgumentNullException("errorMsgLinkPartVmFactory"); }
            
            ErrorMsgTextPartVmFactory = errorMsgTextPartVmFactory;
            ErrorMsgLinkPartVmFactory = errorMsgLinkPartVmFactory;
        }

        public IFactory<IErrorMsgTextPartViewModel> ErrorMsgTextPartVmFactory { get; set; }
        public IFactory<IErrorMsgLinkPartViewModel> ErrorMsgLinkPartVmFactory { get; set; }

        public IList<IErrorMsgPartViewModel> Links
        {
            get { return _links; }
            set
            {
                // Assigning the same list instance raises no notification, so Set always builds a
                // fresh list.
                if (Equals(value, _links)) return;
                _links = value;
                NotifyOfPropertyChange(() => Links);
            }
        }

        public string Id
        {
            get { return _id; }
            private set
            {
                if (value == _id) return;
                _id = value;
                NotifyOfPropertyChange(() => Id);
            }
        }

        /// <summary>
        /// Example: message "See A and B" with links (Start 4, Length 1) and (10, 1) yields "(id)
        /// See ", link "A", "(id)  and ", link "B", and no trailing part because prevStart ends at
        /// 11, the message length. Message and links must be non-null.
        /// </summary>
        public void Set(string id, string message, IEnumerable<ConstraintLink> links, Action<string> onRubriekRequested)
        {
            Id = id;
            var constraintMessageParts = new List<IErrorMsgPartViewModel>();

            int prevStart = 0;
                       
            foreach (ConstraintLink constraintLink in links)
            {
                // A link starting at or before the end of the previous one gets no text part in
                // front of it.
                if (prevStart < constraintLink.Start)
                {
                    IErrorMsgTextPartViewModel textPartVm = ErrorMsgTextPartVmFactory.Create();
                    var textMsg = message.Substring(prevStart, constraintLink.Start - prevStart);
                    // Each gap before a link is prefixed with the id in parentheses. The trailing
                    // text after the last link is not.
                    textMsg = "(" + id + ") " + textMsg;                    
                    textPartVm.Set(textMsg);                   
                    constraintMessageParts.Add(textPartVm);
                }

                IErrorMsgLinkPartViewModel linkPartVm = ErrorMsgLinkPartVmFactory.Create();
                linkPartVm.Set(message.Substring(constraintLink.Start, constraintLink.Length), 
                    constraintLink.Data, onRubriekRequested);              
                constraintMessageParts.Add(linkPartVm);

                // prevStart moves to the first character after this link's span.
                prevStart = constraintLink.Start + constraintLink.Length;
            }

            if (prevStart < message.Length)
            {
                IErrorMsgTextPartViewModel textPartVm = ErrorMsgTextPartVmFactory.Create();
                textPartVm.Set(message.Substring(prevStart, message.Length - prevStart));
                constraintMessageParts.Add(textPartVm);
            }

            this.Links = constraintMessageParts;
        }
    }

    /// <summary>
    /// Link part holding its display text, its rubriek id and the navigation callback.
    /// </summary>
    public class ErrorMsgLinkPartViewModel : Screen, IErrorMsgLinkPartViewModel
    {
        private Action<string> _onRubriekRequested;
        public string Text { get; private set; }

        public void Set(string text, string rubriekId, Action<string> onRubriekRequested)
        {
            Text = text;
            RubriekId = rubriekId;
            _onRubriekRequested = onRubriekRequested;
        }

        public string RubriekId { get; set; }

        public void NavigateToRubriek()
        {
            // Set must have been called with a non-null callback first, or this throws
            // NullReferenceException.
            _onRubriekRequested.Invoke(RubriekId);
        }
    }

    /// <summary>
    /// Text part whose Text has no change notification, so Set is called before the part is bound.
    /// </summary>
    public class ErrorMsgTextPartViewModel : Screen, IErrorMsgTextPartViewModel
    {
        public string Text { get; private set; }

        public void Set(string text)
        {
            Text = text;
        }
    }
}
