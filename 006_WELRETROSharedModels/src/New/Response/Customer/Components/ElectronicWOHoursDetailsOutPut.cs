/*
 * Describes one work order's verification, repeat-order request, assigned employee with rating,
 * and up to fourteen days of shift times as flat string properties. Every property has a
 * DataMember order, numbered 1 to 145 in declaration order without gaps: 19 header fields, then 14
 * day blocks of nine fields each, since 19 + 14 × 9 = 145. Each block repeats date, no-show, shift
 * start, two meal break start and end pairs, shift end and hours, so day N's date sits at order 20
 * + 9 × (N − 1). Nothing here parses, checks or computes any value.
 */
using System.Runtime.Serialization;

namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
   public class ElectronicWOHoursDetailsOutPut
    {
        /// <summary>
        /// Orders 1 to 19 form the header, ahead of the 126 day-block orders from 20 to 145.
        /// </summary>
        [DataMember(Order = 1)]
        public string RepeatWorkOrder { get; set; }
        /// <summary>
        /// Orders 2 to 5 hold the verifying contact's id, name, email and time; VerifiedTime is a
        /// string, so its format is whatever the producer wrote.
        /// </summary>
        [DataMember(Order = 2)]
        public string VerifiedContactId { get; set; }

        [DataMember(Order = 3)]
        public string VerifiedName { get; set; }

        [DataMember(Order = 4)]
        public string VerifiedEmail { get; set; }

        [DataMember(Order = 5)]
        public string VerifiedTime { get; set; }

        /// <summary>
        /// Orders 6 to 9 describe the requested repeat order: date and time as separate strings,
        /// free-text comments, and the requested worker count, which is also a string.
        /// </summary>
        [DataMember(Order = 6)]
        public string RepeatWoDate { get; set; }

        [DataMember(Order = 7)]
        public string RepeatWoTime { get; set; }

        [DataMember(Order = 8)]
        public string RepeatWoComments { get; set; }

        [DataMember(Order = 9)]
        public string RepeatWorkersRequested { get; set; }

        /// <summary>
        /// WOEmployeeId and EmployeeId are separate strings at orders 10 and 11; nothing in this
        /// class ties one to the other.
        /// </summary>
        [DataMember(Order = 10)]
        public string WOEmployeeId { get; set; }

        [DataMember(Order = 11)]
        public string EmployeeId { get; set; }

        /// <summary>
        /// Orders 12 to 14 carry the employee's name, email and cell phone next to the identifiers
        /// just above.
        /// </summary>
        [DataMember(Order = 12)]
        public string EmployeeName { get; set; }

        [DataMember(Order = 13)]
        public string EmpEmail { get; set; }

        [DataMember(Order = 14)]
        public string EmpCellPhone { get; set; }
        /// <summary>
        /// RepeatEmployee at order 15 sits apart from the repeat-order fields at 6 to 9, between
        /// the employee contact data and the rating fields.
        /// </summary>
        [DataMember(Order = 15)]
        public string RepeatEmployee { get; set; }
        [DataMember(Order = 16)]
        public string RatingComments { get; set; }
        /// <summary>
        /// Rating is a string, so no numeric range is enforced here; Rated at order 18 is a
        /// separate string and is not derived from whether Rating is set.
        /// </summary>
        [DataMember(Order = 17)]
        public string Rating { get; set; }
        [DataMember(Order = 18)]
        public string Rated { get; set; }
        /// <summary>
        /// Order 19 closes the header, so the first day block starts at order 20.
        /// </summary>
        [DataMember(Order = 19)]
        public string EmployeeComments { get; set; }

        /// <summary>
        /// Day 1 block, orders 20 to 28: the date takes 20 + 9 × 0 = 20, and the hours land eight
        /// slots later at 28.
        /// </summary>
        [DataMember(Order = 20)]
        public string Day1Date { get; set; }

        /// <summary>
        /// NoShow is a string with no fixed values in this class, so any meaning of a null or empty
        /// value is left to whoever reads the data.
        /// </summary>
        [DataMember(Order = 21)]
        public string Day1NoShow { get; set; }

        [DataMember(Order = 22)]
        public string Day1ShiftStartTime { get; set; }

        /// <summary>
        /// Each day allows two meal breaks, kept as start and end pairs at offsets 3 and 4 and at
        /// offsets 5 and 6 within the block. Nothing requires either pair to be filled, so both may
        /// stay null.
        /// </summary>
        [DataMember(Order = 23)]
        public string Day1FirstMealBreakStartTime { get; set; }

        [DataMember(Order = 24)]
        public string Day1FirstMealBreakEndTime { get; set; }

        [DataMember(Order = 25)]
        public string Day1SecondMealBreakStartTime { get; set; }

        [DataMember(Order = 26)]
        public string Day1SecondMealBreakEndTime { get; set; }

        /// <summary>
        /// Shift end sits at offset 7, after both break pairs, so within each block the order
        /// follows the day from shift start through the breaks to shift end.
        /// </summary>
        [DataMember(Order = 27)]
        public string Day1ShiftEndTime { get; set; }

        /// <summary>
        /// Hours are stored as given and are not computed from the shift and break times above, so
        /// a mismatch between them passes through unchanged.
        /// </summary>
        [DataMember(Order = 28)]
        public string Day1EmpHours { get; set; }

        /// <summary>
        /// Day 2 block, orders 29 to 37: the date takes 20 + 9 × 1 = 29.
        /// </summary>
        [DataMember(Order = 29)]
        public string Day2Date { get; set; }

        [DataMember(Order = 30)]
        public string Day2NoShow { get; set; }

        [DataMember(Order = 31)]
        public string Day2ShiftStartTime { get; set; }

        [DataMember(Order = 32)]
        public string Day2FirstMealBreakStartTime { get; set; }

        [DataMember(Order = 33)]
        public string Day2FirstMealBreakEndTime { get; set; }

        [DataMember(Order = 34)]
        public string Day2SecondMealBreakStartTime { get; set; }

        [DataMember(Order = 35)]
        public string Day2SecondMealBreakEndTime { get; set; }

        [DataMember(Order = 36)]
        public string Day2ShiftEndTime { get; set; }

        [DataMember(Order = 37)]
        public string Day2EmpHours { get; set; }

        /// <summary>
        /// Day 3 block, orders 38 to 46: the date takes 20 + 9 × 2 = 38.
        /// </summary>
        [DataMember(Order = 38)]
        public string Day3Date { get; set; }

        [DataMember(Order = 39)]
        public string Day3NoShow { get; set; }

        [DataMember(Order = 40)]
        public string Day3ShiftStartTime { get; set; }

        [DataMember(Order = 41)]
        public string Day3FirstMealBreakStartTime { get; set; }

        [DataMember(Order = 42)]
        public string Day3FirstMealBreakEndTime { get; set; }

        [DataMember(Order = 43)]
        public string Day3SecondMealBreakStartTime { get; set; }

        [DataMember(Order = 44)]
        public string Day3SecondMealBreakEndTime { get; set; }

        [DataMember(Order = 45)]
        public string Day3ShiftEndTime { get; set; }

        [DataMember(Order = 46)]
        public string Day3EmpHours { get; set; }

        /// <summary>
        /// Day 4 block, orders 47 to 55: the date takes 20 + 9 × 3 = 47.
        /// </summary>
        [DataMember(Order = 47)]
        public string Day4Date { get; set; }

        [DataMember(Order = 48)]
        public string Day4NoShow { get; set; }

        [DataMember(Order = 49)]
        public string Day4ShiftStartTime { get; set; }

        [DataMember(Order = 50)]
        public string Day4FirstMealBreakStartTime { get; set; }

        [DataMember(Order = 51)]
        public string Day4FirstMealBreakEndTime { get; set; }

        [DataMember(Order = 52)]
        public string Day4SecondMealBreakStartTime { get; set; }

        [DataMember(Order = 53)]
        public string Day4SecondMealBreakEndTime { get; set; }

        [DataMember(Order = 54)]
        public string Day4ShiftEndTime { get; set; }

        [DataMember(Order = 55)]
        public string Day4EmpHours { get; set; }

        /// <summary>
        /// Day 5 block, orders 56 to 64: the date takes 20 + 9 × 4 = 56.
        /// </summary>
        [DataMember(Order = 56)]
        public string Day5Date { get; set; }

        [DataMember(Order = 57)]
        public string Day5NoShow { get; set; }

        [DataMember(Order = 58)]
        public string Day5ShiftStartTime { get; set; }

        [DataMember(Order = 59)]
        public string Day5FirstMealBreakStartTime { get; set; }

        [DataMember(Order = 60)]
        public string Day5FirstMealBreakEndTime { get; set; }

        [DataMember(Order = 61)]
        public string Day5SecondMealBreakStartTime { get; set; }

        [DataMember(Order = 62)]
        public string Day5SecondMealBreakEndTime { get; set; }

        [DataMember(Order = 63)]
        public string Day5ShiftEndTime { get; set; }

        [DataMember(Order = 64)]
        public string Day5EmpHours { get; set; }

        /// <summary>
        /// Day 6 block, orders 65 to 73: the date takes 20 + 9 × 5 = 65.
        /// </summary>
        [DataMember(Order = 65)]
        public string Day6Date { get; set; }

        [DataMember(Order = 66)]
        public string Day6NoShow { get; set; }

        [DataMember(Order = 67)]
        public string Day6ShiftStartTime { get; set; }

        [DataMember(Order = 68)]
        public string Day6FirstMealBreakStartTime { get; set; }

        [DataMember(Order = 69)]
        public string Day6FirstMealBreakEndTime { get; set; }

        [DataMember(Order = 70)]
        public string Day6SecondMealBreakStartTime { get; set; }

        [DataMember(Order = 71)]
        public string Day6SecondMealBreakEndTime { get; set; }

        [DataMember(Order = 72)]
        public string Day6ShiftEndTime { get; set; }

        [DataMember(Order = 73)]
        public string Day6EmpHours { get; set; }

        /// <summary>
        /// Day 7 block, orders 74 to 82: the date takes 20 + 9 × 6 = 74.
        /// </summary>
        [DataMember(Order = 74)]
        public string Day7Date { get; set; }

        [DataMember(Order = 75)]
        public string Day7NoShow { get; set; }

        [DataMember(Order = 76)]
        public string Day7ShiftStartTime { get; set; }

        [DataMember(Order = 77)]
        public string Day7FirstMealBreakStartTime { get; set; }

        [DataMember(Order = 78)]
        public string Day7FirstMealBreakEndTime { get; set; }

        [DataMember(Order = 79)]
        public string Day7SecondMealBreakStartTime { get; set; }

        [DataMember(Order = 80)]
        public string Day7SecondMealBreakEndTime { get; set; }

        [DataMember(Order = 81)]
        public string Day7ShiftEndTime { get; set; }

        [DataMember(Order = 82)]
        public string Day7EmpHours { get; set; }

        /// <summary>
        /// Day 8 block, orders 83 to 91: the date takes 20 + 9 × 7 = 83.
        /// </summary>
        [DataMember(Order = 83)]
        public string Day8Date { get; set; }

        [DataMember(Order = 84)]
        public string Day8NoShow { get; set; }

        [DataMember(Order = 85)]
        public string Day8ShiftStartTime { get; set; }

        [DataMember(Order = 86)]
        public string Day8FirstMealBreakStartTime { get; set; }

        [DataMember(Order = 87)]
        public string Day8FirstMealBreakEndTime { get; set; }

        [DataMember(Order = 88)]
        public string Day8SecondMealBreakStartTime { get; set; }

        [DataMember(Order = 89)]
        public string Day8SecondMealBreakEndTime { get; set; }

        [DataMember(Order = 90)]
        public string Day8ShiftEndTime { get; set; }

        [DataMember(Order = 91)]
        public string Day8EmpHours { get; set; }

        /// <summary>
        /// Day 9 block, orders 92 to 100: the date takes 20 + 9 × 8 = 92.
        /// </summary>
        [DataMember(Order = 92)]
        public string Day9Date { get; set; }

        [DataMember(Order = 93)]
        public string Day9NoShow { get; set; }

        [DataMember(Order = 94)]
        public string Day9ShiftStartTime { get; set; }

        [DataMember(Order = 95)]
        public string Day9FirstMealBreakStartTime { get; set; }

        [DataMember(Order = 96)]
        public string Day9FirstMealBreakEndTime { get; set; }

        [DataMember(Order = 97)]
        public string Day9SecondMealBreakStartTime { get; set; }

        [DataMember(Order = 98)]
        public string Day9SecondMealBreakEndTime { get; set; }

        [DataMember(Order = 99)]
        public string Day9ShiftEndTime { get; set; }

        [DataMember(Order = 100)]
        public string Day9EmpHours { get; set; }

        /// <summary>
        /// Day 10 block, orders 101 to 109: the date takes 20 + 9 × 9 = 101.
        /// </summary>
        [DataMember(Order = 101)]
        public string Day10Date { get; set; }

        [DataMember(Order = 102)]
        public string Day10NoShow { get; set; }

        [DataMember(Order = 103)]
        public string Day10ShiftStartTime { get; set; }

        [DataMember(Order = 104)]
        public string Day10FirstMealBreakStartTime { get; set; }

        [DataMember(Order = 105)]
        public string Day10FirstMealBreakEndTime { get; set; }

        [DataMember(Order = 106)]
        public string Day10SecondMealBreakStartTime { get; set; }

        [DataMember(Order = 107)]
        public string Day10SecondMealBreakEndTime { get; set; }

        [DataMember(Order = 108)]
        public string Day10ShiftEndTime { get; set; }

        [DataMember(Order = 109)]
        public string Day10EmpHours { get; set; }

        /// <summary>
        /// Day 11 block, orders 110 to 118: the date takes 20 + 9 × 10 = 110.
        /// </summary>
        [DataMember(Order = 110)]
        public string Day11Date { get; set; }

        [DataMember(Order = 111)]
        public string Day11NoShow { get; set; }

        [DataMember(Order = 112)]
        public string Day11ShiftStartTime { get; set; }

        [DataMember(Order = 113)]
        public string Day11FirstMealBreakStartTime { get; set; }

        [DataMember(Order = 114)]
        public string Day11FirstMealBreakEndTime { get; set; }

        [DataMember(Order = 115)]
        public string Day11SecondMealBreakStartTime { get; set; }

        [DataMember(Order = 116)]
        public string Day11SecondMealBreakEndTime { get; set; }

        [DataMember(Order = 117)]
        public string Day11ShiftEndTime { get; set; }

        [DataMember(Order = 118)]
        public string Day11EmpHours { get; set; }

        /// <summary>
        /// Day 12 block, orders 119 to 127: the date takes 20 + 9 × 11 = 119.
        /// </summary>
        [DataMember(Order = 119)]
        public string Day12Date { get; set; }

        [DataMember(Order = 120)]
        public string Day12NoShow { get; set; }

        [DataMember(Order = 121)]
        public string Day12ShiftStartTime { get; set; }

        [DataMember(Order = 122)]
        public string Day12FirstMealBreakStartTime { get; set; }

        [DataMember(Order = 123)]
        public string Day12FirstMealBreakEndTime { get; set; }

        [DataMember(Order = 124)]
        public string Day12SecondMealBreakStartTime { get; set; }

        [DataMember(Order = 125)]
        public string Day12SecondMealBreakEndTime { get; set; }

        [DataMember(Order = 126)]
        public string Day12ShiftEndTime { get; set; }

        [DataMember(Order = 127)]
        public string Day12EmpHours { get; set; }

        /// <summary>
        /// Day 13 block, orders 128 to 136: the date takes 20 + 9 × 12 = 128.
        /// </summary>
        [DataMember(Order = 128)]
        public string Day13Date { get; set; }

        [DataMember(Order = 129)]
        public string Day13NoShow { get; set; }

        [DataMember(Order = 130)]
        public string Day13ShiftStartTime { get; set; }

        [DataMember(Order = 131)]
        public string Day13FirstMealBreakStartTime { get; set; }

        [DataMember(Order = 132)]
        public string Day13FirstMealBreakEndTime { get; set; }

        [DataMember(Order = 133)]
        public string Day13SecondMealBreakStartTime { get; set; }

        [DataMember(Order = 134)]
        public string Day13SecondMealBreakEndTime { get; set; }

        [DataMember(Order = 135)]
        public string Day13ShiftEndTime { get; set; }

        [DataMember(Order = 136)]
        public string Day13EmpHours { get; set; }

        /// <summary>
        /// Day 14 block, orders 137 to 145: the date takes 20 + 9 × 13 = 137, the last block in the
        /// class.
        /// </summary>
        [DataMember(Order = 137)]
        public string Day14Date { get; set; }

        [DataMember(Order = 138)]
        public string Day14NoShow { get; set; }

        [DataMember(Order = 139)]
        public string Day14ShiftStartTime { get; set; }

        [DataMember(Order = 140)]
        public string Day14FirstMealBreakStartTime { get; set; }

        [DataMember(Order = 141)]
        public string Day14FirstMealBreakEndTime { get; set; }

        [DataMember(Order = 142)]
        public string Day14SecondMealBreakStartTime { get; set; }

        [DataMember(Order = 143)]
        public string Day14SecondMealBreakEndTime { get; set; }

        [DataMember(Order = 144)]
        public string Day14ShiftEndTime { get; set; }

        /// <summary>
        /// Order 145 is the highest; a fifteenth day following the same pattern would take orders
        /// 146 to 154.
        /// </summary>
        [DataMember(Order = 145)]
        public string Day14EmpHours { get; set; }
    }
}
