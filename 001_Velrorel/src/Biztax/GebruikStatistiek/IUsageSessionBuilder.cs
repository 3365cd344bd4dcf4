/*
 * Disposable usage-session builder that exposes a statistics ContextBuilder and separate Start,
 * Save and End steps.
 */
using System;

namespace Velrorel.Biztax.GebruikStatistiek {
    public interface IUsageSessionBuilder : IDisposable {
        WelmeNex.Velrorel.Utility.GebruikStatistiek.ContextBuilder Context { get; }
        void Start();
        void Save();
        void End();
    }
}
