using System;
using System.Collections.Generic;
using Gallerio.Zenrinia.Schema;
using Gallerio.Zenrinia.Util;
using Zenrinia.Commons.Helpers;
using Zenrinia.Commons.Util;

// A ticket encoded and decoded back.
string encoded = new Ticket("user=42;role=admin").GetEncodedValue();
Console.WriteLine($"Ticket: {encoded} -> {Ticket.CreateFromEncodedValue(encoded).SourceValue}");

// A string list stored as one value and read back.
SimpleValue list = SimpleValue.FromStringList(new[] { "red, green", "blue" });
Console.WriteLine($"String list: {list.AsString()} -> [{String.Join(" | ", list.AsStringList())}]");

// 90 minutes as hours in hundredths.
Console.WriteLine($"90 minutes as hours100: {UtilFormat.MinutesToHours100(90, 2, 2)}");

// 09:00-09:30 taken out of 08:00-10:00 and 14:00-16:00.
DateRangeCalculator calculator = new DateRangeCalculator();
calculator.AddRange(new DateTimeRange(new TimeSpan(8, 0, 0), new TimeSpan(10, 0, 0)));
calculator.AddRange(new DateTimeRange(new TimeSpan(14, 0, 0), new TimeSpan(16, 0, 0)));
calculator.SubtractRange(new DateTimeRange(new TimeSpan(9, 0, 0), new TimeSpan(9, 30, 0)), out List<DateTimeRange> subtracted);
foreach (DateTimeRange range in calculator.Ranges)
    Console.WriteLine($"Remaining: {UtilFormat.TimeInterval(range.Start, range.End)}");
Console.WriteLine($"Subtracted: {UtilFormat.TimeInterval(subtracted[0].Start, subtracted[0].End)}");

// A SELECT built from the schema names; the value goes in as a parameter.
string sql = $"SELECT {TbEmployees.Id}, {TbEmployees.FirstName}, {TbEmployees.LastName} FROM {TbEmployees.TABLE_NAME} WHERE {TbEmployees.Code} = @code";
Console.WriteLine($"SQL: {sql}  (@code = \"E001\")");
