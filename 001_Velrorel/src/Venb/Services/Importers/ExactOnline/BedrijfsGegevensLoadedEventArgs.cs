/*
 * Carries the Exact Online company records that were loaded to event subscribers, as a sequence
 * that is set once when the event arguments are constructed.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Entities.ExactOnline;

namespace Velrorel.Venb.Services.Importers.ExactOnline {
	public class BedrijfsGegevensLoadedEventArgs : EventArgs {
		public IEnumerable<ExactOnlineBedrijfsGegevens> ExactOnlineBedrijfsGegevens { get; private set; }

		public BedrijfsGegevensLoadedEventArgs(IEnumerable<ExactOnlineBedrijfsGegevens> exactOnlineBedrijfsGegevens) {
			ExactOnlineBedrijfsGegevens = exactOnlineBedrijfsGegevens;
		}
	}
}
