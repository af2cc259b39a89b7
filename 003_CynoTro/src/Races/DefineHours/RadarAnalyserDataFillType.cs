/*
 * Declares a two-value enumeration, Prova (0) and Etapa (1), that selects which of the two levels
 * a radar analyser data fill works at.
 */
using System.Windows.Forms;
using log4net;
using CynoTro.Logger;
using CynoTro.Races.Log;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using Timer=System.Timers.Timer;
using SRBL;
using SRODL.ClassDefinition.Provas;

namespace CynoTro.Races.DefineHours
{
    #region Enumerations

    public enum RadarAnalyserDataFillType
    {
        Prova = 0,
        Etapa = 1
    }

    #endregion
}
