/*
 * Lists the two KoppelingMetBoekhouding methods, Bestand and ExactOnline; Bestand is value 0.
 */
namespace Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding;

public enum KoppelingMetBoekhoudingMethodes { Bestand, ExactOnline }
