namespace NLog.Targets.Wrappers
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    using NLog.Common;

    /// <summary>
    /// Base class for targets which wrap other (multiple) targets.
    /// </summary>
    public abstract class CompoundTargetBase : Target
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompoundTargetBase" /> class.
        /// </summary>
        /// <param name="targets">The targets.</param>
        protected CompoundTargetBase(params Target[] targets)
        {
            // The arguments are copied into a new list, so later changes to Targets leave the
            // caller's array untouched. A call with no targets gives an empty list.
            Targets = new List<Target>(targets);
        }

        /// <summary>
        /// Gets the collection of targets managed by this compound target.
        /// </summary>
        /// <docgen category='Compound Options' order='100' />
        public IList<Target> Targets { get; private set; }

        /// <summary>
        /// Returns the string representation of this object.
        /// </summary>
        /// <returns>
        /// String representation of this object.
        /// </returns>
        public override string ToString()
        {
            string separator = string.Empty;
            var stb = new StringBuilder();
            stb.Append(base.ToString());
            stb.Append("(");
            // Two wrapped targets A and B give "Base(A, B)", and no targets give "Base()".
            foreach (var targetType in Targets)
            {
                stb.Append(separator);
                stb.Append(targetType.ToString());
                separator = ", ";
            }

            stb.Append(")");
            return stb.ToString();
        }

        /// <summary>
        /// Writes the specified logging event to all defined targets.
        /// </summary>
        /// <param name="logEvent">The log event.</param>
        protected override void Write(LogEventInfo logEvent)
        {
            // Only the asynchronous write path may be used. Subclasses must override it, or every
            // event that reaches this method fails.
            throw new NotSupportedException("This target must not be invoked in a synchronous way.");
        }

        /// <summary>
        /// Flush any pending log messages asynchronously (in case of asynchronous targets).
        /// </summary>
        /// <param name="asyncContinuation">The asynchronous continuation.</param>
        protected override void FlushAsync(AsyncContinuation asyncContinuation)
        {
            // All wrapped targets flush at the same time, and the continuation runs once they have
            // all reported.
            AsyncHelpers.ForEachItemInParallel(Targets, asyncContinuation, (t, c) => t.Flush(c));
        }
    }
}
