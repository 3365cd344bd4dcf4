using System;
using System.Collections.Generic;
using System.ComponentModel;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Aangiftes.Entities
{
    /// <summary>
    /// Een bijlage van de aangifte (zie Bijlage): losse rubrieken plus tabellen, met haar
    /// berekeningen en de eerste fout.
    /// </summary>
    public interface IBijlage : INotifyPropertyChanged, IDisposable
    {
        IAangifteMetConstraints Aangifte { get; }
        BiztaxAangifteNummers Id { get; }
        RubriekCollection Rubrieken { get; }
        IEnumerable<IAangifteTable> Tabels { get; }

        /// <summary>
        /// De eerste fout van de bijlage (na RefreshError).
        /// </summary>
        string Error { get; }

        bool IsIngevuld();
        bool IsBoekjaarVanaf01012020();

        IAangifteTable GetTabel(int tabelId);
        T GetTabel<T>(int tableId) where T : class, IAangifteTable;

        string GetError();
        void RefreshError();

        void PauzeCalculations();
        void ResumeCalculations();
        void RedoAllCalculations();
    }
}
