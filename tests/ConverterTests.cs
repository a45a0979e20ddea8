/*
 * Checks the converter end to end with xUnit. Tests load the shipped Incidence protocol and map
 * its fields by position onto a fixed five-column input header. They then either run
 * frmMain.ExportFile on a temporary file or call GetConvertedRow directly, and compare the output
 * text and the Errors gathered on the ProtocolConfig. Each test builds its own ProtocolConfig, so
 * Errors start empty and hold only that test's errors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DORDALIA.DataStructureConverter;
using DORDALIA.DataStructureConverter.Classes;
using Xunit;

namespace DataStructureConverter.Tests
{
    public class ConverterTests
    {
        private static readonly List<string> InputFields = new List<string> { "ID", "DATE", "TYPE", "DESC", "PRIORITY" };

        /// <summary>
        /// The shipped protocol, each field mapped to the input column the grid would show.
        /// </summary>
        private static ProtocolConfig ShippedProtocol()
        {
            ProtocolConfig cfg = new ProtocolConfig(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Protocols", "Incidence.cfg"));

            // Field i takes input column i; a protocol with more than five fields would run past
            // InputFields.
            for (int i = 0; i < cfg.Fields.Count; i++)
            {
                cfg.Fields[i].MappedColumn = InputFields[i];
            }

            return cfg;
        }

        private static string WriteTemp(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void ExportFile_WritesTheProtocolLayout()
        {
            ProtocolConfig cfg = ShippedProtocol();
            // The header holds four ';' and none of the other delimiters, so ';' is chosen. The
            // quoted 'Printer jam; tray 2' stays one value, and row 2's empty TYPE becomes
            // CATEGORY's UnknownValue.
            InputIncidenceFile input = new InputIncidenceFile(WriteTemp("ID;DATE;TYPE;DESC;PRIORITY\n1;2026-01-05;Network;Router down, again;3\n2;2026-01-06;;\"Printer jam; tray 2\";2\n"));
            string output = Path.GetTempFileName();

            Assert.Equal("Incidence", cfg.Name);
            Assert.True(new frmMain().ExportFile(input, cfg, output));
            // Only 'Router down, again' is quoted on output, since Quote quotes only values
            // holding a comma, quote or line break.
            Assert.Equal(new[] {
                "INCIDENCE_ID,INCIDENCE_DATE,CATEGORY,DESCRIPTION,SEVERITY",
                "1,2026-01-05,Network,\"Router down, again\",3",
                "2,2026-01-06,UNKNOWN,Printer jam; tray 2,2" }, File.ReadAllLines(output));
            Assert.Empty(cfg.Errors);
        }

        [Fact]
        public void ExportFile_ReportsEachRowsOwnLine()
        {
            ProtocolConfig cfg = ShippedProtocol();
            InputIncidenceFile input = new InputIncidenceFile(WriteTemp("ID;DATE;TYPE;DESC;PRIORITY\n1;2026-01-05;Network;Router down;3\n\n2;2026-01-06;Power;Outage;x\n3;2026-01-07;Power;Outage;y\n"));

            Assert.True(new frmMain().ExportFile(input, cfg, Path.GetTempFileName()));
            Assert.Equal(new long[] { 4, 5 }, cfg.Errors.Select(e => e.LineNumber));
        }

        [Fact]
        public void EmptyValue_TakesUnknownValue_ElseMandatoryIsAnError()
        {
            ProtocolConfig cfg = ShippedProtocol();

            // Empty TYPE takes UNKNOWN. DATE is mandatory with no unknown value, so it stays empty
            // and gives the only error, while empty DESC gives none.
            Assert.Equal("1,,UNKNOWN,,3", cfg.GetConvertedRow(InputFields, new[] { "1", "", "", "", "3" }, 7, false));

            ConversionError error = Assert.Single(cfg.Errors);
            Assert.Equal(7, error.LineNumber);
            Assert.Equal("INCIDENCE_DATE", error.FieldName);
        }

        [Fact]
        public void TooLongAndNonNumberValues_AreErrors_AndStillWritten()
        {
            ProtocolConfig cfg = ShippedProtocol();

            // The over-long date and the non-number 'x' are each reported yet written unchanged,
            // and '1.5' raises no error.
            Assert.Equal("1.5,2026-01-05-10h,UNKNOWN,,x", cfg.GetConvertedRow(InputFields, new[] { "1.5", "2026-01-05-10h", "", "", "x" }, 2, false));
            Assert.Equal(new[] { "INCIDENCE_DATE:2026-01-05-10h", "SEVERITY:x" }, cfg.Errors.Select(e => e.FieldName + ":" + e.Value));
        }

        [Fact]
        public void LeaveBlankAndShortRow_GiveEmptyValues()
        {
            ProtocolConfig cfg = ShippedProtocol();
            cfg.Fields[3].MappedColumn = "<< leave blank >>";

            // The row has four values, so PRIORITY's index 4 is out of range and SEVERITY comes
            // out empty, the one mandatory error; DESCRIPTION is blank without one.
            Assert.Equal("1,2026-01-05,Network,,", cfg.GetConvertedRow(InputFields, new[] { "1", "2026-01-05", "Network", "Router down" }, 2, false));
            Assert.Equal("SEVERITY", Assert.Single(cfg.Errors).FieldName);
        }

        [Fact]
        public void ExtraFields_AreWrittenOnlyWhenIncluded()
        {
            ProtocolConfig cfg = ShippedProtocol();
            List<string> inputFields = InputFields.Concat(new[] { "REPORTER", "ROOM" }).ToList();
            // GetLastPosition(true) is 5 here and 6 after REPORTER is added, so the extras take
            // positions 6 and 7.
            cfg.Fields.Add(new ProtocolVar(cfg.GetLastPosition(true) + 1, "REPORTER") { IsExtra = true, MappedColumn = "REPORTER", ExtraMappedColumn = "<< include >>" });
            cfg.Fields.Add(new ProtocolVar(cfg.GetLastPosition(true) + 1, "ROOM") { IsExtra = true, MappedColumn = "ROOM", ExtraMappedColumn = "<< ignore >>" });
            string[] row = { "1", "2026-01-05", "Network", "Router down", "3", "Anna", "B12" };

            Assert.Equal(7, cfg.GetLastPosition(true));
            Assert.Equal(5, cfg.GetLastPosition(false));
            Assert.True(cfg.HasExtraColumns());
            Assert.True(cfg.ContainsMappedField("ROOM"));
            Assert.False(cfg.ContainsMappedField("NOTES"));
            // ROOM is mapped but marked '<< ignore >>', so it is left out even with includeExtra.
            Assert.Equal("INCIDENCE_ID,INCIDENCE_DATE,CATEGORY,DESCRIPTION,SEVERITY,REPORTER", cfg.GetHeaderText(true));
            Assert.Equal("1,2026-01-05,Network,Router down,3,Anna", cfg.GetConvertedRow(inputFields, row, 2, true));
            Assert.Equal("1,2026-01-05,Network,Router down,3", cfg.GetConvertedRow(inputFields, row, 2, false));
        }

        [Fact]
        public void InputFile_MissingOrWithoutHeader_IsInvalid()
        {
            // '|' splits this header into four parts and ',' into two, so '|' wins and 'TYPE,
            // KIND' stays one field.
            InputIncidenceFile valid = new InputIncidenceFile(WriteTemp("ID|DATE|TYPE, KIND|DESC\n"));

            Assert.True(valid.IsValid);
            Assert.Equal(new[] { "ID", "DATE", "TYPE, KIND", "DESC" }, valid.Fields);
            // An empty file has no header and a missing directory throws inside the constructor;
            // both leave IsValid false.
            Assert.False(new InputIncidenceFile(WriteTemp("")).IsValid);
            Assert.False(new InputIncidenceFile(Path.Combine(Path.GetTempPath(), "no-such-dir", "in.csv")).IsValid);
        }
    }
}
