/*
 * Checks SafetyHost2010 in both directions. Encode fills a command template's numbered
 * placeholders from an object array. Decode turns one comma-separated unit line into a
 * MensagemUnidade, or into null when the line is not accepted.
 */
using System;
using ProtocolFactory;
using SRODL.ClassDefinition.Engine;
using SRODL.Interfaces.Engine;
using Xunit;

namespace CynoTro.Tests.Engine
{
    public class SafetyHost2010Tests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own host and uses
        /// it without any setup call.
        /// </summary>
        private readonly SafetyHost2010 pH = new SafetyHost2010();

        [Fact]
        public void EncodeFillsTheCommandsParametersInvariantly()
        {
            DateTime de = new DateTime(2024, 5, 1, 8, 0, 0, DateTimeKind.Utc);
            // The DateTime is written as bare yyyyMMddHHmmss digits; adding 4.5 hours and 5
            // seconds to 08:00:00 gives 12:30:05.
            Assert.Equal("EXT 20240501080000,20240501123005", pH.Encode("EXT {0},{1}", new object[] { de, de.AddHours(4.5).AddSeconds(5) }, OutputMode.SERIE));
            // The expected text has a dot decimal separator for double and float and "1" for true,
            // so the result does not follow the current culture.
            Assert.Equal("CFG 30 1.25 0.5 1 abc", pH.Encode("CFG {0} {1} {2} {3} {4}", new object[] { 30L, 1.25, 0.5f, true, "abc" }, OutputMode.None));
            // With null parameters in GPRS mode, the template comes back as it is.
            Assert.Equal("POS", pH.Encode("POS", null, OutputMode.GPRS));
        }

        [Fact]
        public void DecodeReadsEveryKindOfLineAndRejectsOthers()
        {
            // The speed (87) comes from the field after 100, and the satellite count (7) from the
            // second-to-last field.
            MensagemUnidade p = pH.Decode("POS,U1,20240501080000,38.700000,-9.140000,100,87,45,7,3");
            Assert.Equal(TipoMensagemUnidade.Posicao, p.Tipo);
            Assert.Equal("U1", p.UnitID);
            Assert.Equal(new DateTime(2024, 5, 1, 8, 0, 0), p.Data);
            // DateTime equality compares only ticks, so Kind needs its own assert to show the
            // timestamp is read as UTC.
            Assert.Equal(DateTimeKind.Utc, p.Data.Kind);
            Assert.Equal(-9.14, p.Longitude);
            Assert.Equal(87, p.Velocidade);
            Assert.Equal(7, p.Satelites);
            // An alert line has its alert text between the unit and the timestamp, and that text
            // goes to Valor.
            MensagemUnidade a = pH.Decode("ALR,U1,SOS,20240501080000,38.7,-9.14,100,0,0,0,0");
            Assert.Equal(TipoMensagemUnidade.Alerta, a.Tipo);
            Assert.Equal("SOS", a.Valor);
            Assert.Equal(TipoMensagemUnidade.Trajecto, pH.Decode("TRK,U1,20240501080000,38.7,-9.14,100,0,0,0,0").Tipo);
            Assert.Equal("12", pH.Decode("END,U1,12").Valor);
            // The ACK value itself contains a comma, yet all of it after the unit is kept as one
            // Valor.
            Assert.Equal("INT 30,5", pH.Decode("ACK,U1,INT 30,5").Valor);
            Assert.Equal(TipoMensagemUnidade.Identificacao, pH.Decode("ID,U1").Tipo);

            // Each of these decodes to null rather than throwing: a latitude of 95 (past 90), a
            // POS line with too few fields, a non-numeric END value, an unknown type and a line
            // with no unit.
            Assert.Null(pH.Decode("POS,U1,20240501080000,95,-9.14,100,0,0,0,0"));
            Assert.Null(pH.Decode("POS,U1,20240501080000,38.7,-9.14"));
            Assert.Null(pH.Decode("END,U1,muitos"));
            Assert.Null(pH.Decode("XYZ,U1,1"));
            Assert.Null(pH.Decode("OK"));
        }
    }
}
