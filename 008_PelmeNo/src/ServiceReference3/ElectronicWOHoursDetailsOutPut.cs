namespace PelmeNo.ServiceReference3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0"), 
    System.SerializableAttribute(), 
    System.Diagnostics.DebuggerStepThroughAttribute(), 
    System.Runtime.Serialization.DataContractAttribute(Name="ElectronicWOHoursDetailsOutPut", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Response.Customer.Components")]
    public class ElectronicWOHoursDetailsOutPut : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day10DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day10EmpHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day10FirstMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day10FirstMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day10NoShowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day10SecondMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day10SecondMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day10ShiftEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day10ShiftStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day11DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day11EmpHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day11FirstMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day11FirstMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day11NoShowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day11SecondMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day11SecondMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day11ShiftEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day11ShiftStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day12DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day12EmpHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day12FirstMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day12FirstMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day12NoShowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day12SecondMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day12SecondMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day12ShiftEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day12ShiftStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day13DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day13EmpHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day13FirstMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day13FirstMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day13NoShowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day13SecondMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day13SecondMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day13ShiftEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day13ShiftStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day14DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day14EmpHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day14FirstMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day14FirstMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day14NoShowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day14SecondMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day14SecondMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day14ShiftEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day14ShiftStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day1DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day1EmpHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day1FirstMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day1FirstMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day1NoShowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day1SecondMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day1SecondMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day1ShiftEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day1ShiftStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day2DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day2EmpHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day2FirstMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day2FirstMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day2NoShowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day2SecondMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day2SecondMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day2ShiftEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day2ShiftStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day3DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day3EmpHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day3FirstMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day3FirstMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day3NoShowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day3SecondMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day3SecondMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day3ShiftEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day3ShiftStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day4DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day4EmpHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day4FirstMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day4FirstMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day4NoShowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day4SecondMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day4SecondMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day4ShiftEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day4ShiftStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day5DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day5EmpHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day5FirstMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day5FirstMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day5NoShowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day5SecondMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day5SecondMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day5ShiftEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day5ShiftStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day6DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day6EmpHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day6FirstMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day6FirstMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day6NoShowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day6SecondMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day6SecondMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day6ShiftEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day6ShiftStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day7DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day7EmpHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day7FirstMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day7FirstMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day7NoShowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day7SecondMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day7SecondMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day7ShiftEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day7ShiftStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day8DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day8EmpHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day8FirstMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day8FirstMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day8NoShowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day8SecondMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day8SecondMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day8ShiftEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day8ShiftStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day9DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day9EmpHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day9FirstMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day9FirstMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day9NoShowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day9SecondMealBreakEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day9SecondMealBreakStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day9ShiftEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string day9ShiftStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string empCellPhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string empEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string employeeCommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string employeeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string employeeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ratedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ratingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ratingCommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string repeatEmployeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string repeatWoCommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string repeatWoDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string repeatWoTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string repeatWorkOrderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string repeatWorkersRequestedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string verifiedContactIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string verifiedEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string verifiedNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string verifiedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string wOEmployeeIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10Date {
            get {
                return this.day10DateField;
            }
            set {
                if ((object.ReferenceEquals(this.day10DateField, value) != true)) {
                    this.day10DateField = value;
                    this.RaisePropertyChanged("Day10Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10EmpHours {
            get {
                return this.day10EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.day10EmpHoursField, value) != true)) {
                    this.day10EmpHoursField = value;
                    this.RaisePropertyChanged("Day10EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10FirstMealBreakEnd {
            get {
                return this.day10FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day10FirstMealBreakEndField, value) != true)) {
                    this.day10FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day10FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10FirstMealBreakStart {
            get {
                return this.day10FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day10FirstMealBreakStartField, value) != true)) {
                    this.day10FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day10FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10NoShow {
            get {
                return this.day10NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.day10NoShowField, value) != true)) {
                    this.day10NoShowField = value;
                    this.RaisePropertyChanged("Day10NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10SecondMealBreakEnd {
            get {
                return this.day10SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day10SecondMealBreakEndField, value) != true)) {
                    this.day10SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day10SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10SecondMealBreakStart {
            get {
                return this.day10SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day10SecondMealBreakStartField, value) != true)) {
                    this.day10SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day10SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10ShiftEndTime {
            get {
                return this.day10ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day10ShiftEndTimeField, value) != true)) {
                    this.day10ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day10ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10ShiftStartTime {
            get {
                return this.day10ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day10ShiftStartTimeField, value) != true)) {
                    this.day10ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day10ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11Date {
            get {
                return this.day11DateField;
            }
            set {
                if ((object.ReferenceEquals(this.day11DateField, value) != true)) {
                    this.day11DateField = value;
                    this.RaisePropertyChanged("Day11Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11EmpHours {
            get {
                return this.day11EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.day11EmpHoursField, value) != true)) {
                    this.day11EmpHoursField = value;
                    this.RaisePropertyChanged("Day11EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11FirstMealBreakEnd {
            get {
                return this.day11FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day11FirstMealBreakEndField, value) != true)) {
                    this.day11FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day11FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11FirstMealBreakStart {
            get {
                return this.day11FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day11FirstMealBreakStartField, value) != true)) {
                    this.day11FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day11FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11NoShow {
            get {
                return this.day11NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.day11NoShowField, value) != true)) {
                    this.day11NoShowField = value;
                    this.RaisePropertyChanged("Day11NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11SecondMealBreakEnd {
            get {
                return this.day11SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day11SecondMealBreakEndField, value) != true)) {
                    this.day11SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day11SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11SecondMealBreakStart {
            get {
                return this.day11SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day11SecondMealBreakStartField, value) != true)) {
                    this.day11SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day11SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11ShiftEndTime {
            get {
                return this.day11ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day11ShiftEndTimeField, value) != true)) {
                    this.day11ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day11ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11ShiftStartTime {
            get {
                return this.day11ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day11ShiftStartTimeField, value) != true)) {
                    this.day11ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day11ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12Date {
            get {
                return this.day12DateField;
            }
            set {
                if ((object.ReferenceEquals(this.day12DateField, value) != true)) {
                    this.day12DateField = value;
                    this.RaisePropertyChanged("Day12Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12EmpHours {
            get {
                return this.day12EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.day12EmpHoursField, value) != true)) {
                    this.day12EmpHoursField = value;
                    this.RaisePropertyChanged("Day12EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12FirstMealBreakEnd {
            get {
                return this.day12FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day12FirstMealBreakEndField, value) != true)) {
                    this.day12FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day12FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12FirstMealBreakStart {
            get {
                return this.day12FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day12FirstMealBreakStartField, value) != true)) {
                    this.day12FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day12FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12NoShow {
            get {
                return this.day12NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.day12NoShowField, value) != true)) {
                    this.day12NoShowField = value;
                    this.RaisePropertyChanged("Day12NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12SecondMealBreakEnd {
            get {
                return this.day12SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day12SecondMealBreakEndField, value) != true)) {
                    this.day12SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day12SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12SecondMealBreakStart {
            get {
                return this.day12SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day12SecondMealBreakStartField, value) != true)) {
                    this.day12SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day12SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12ShiftEndTime {
            get {
                return this.day12ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day12ShiftEndTimeField, value) != true)) {
                    this.day12ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day12ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12ShiftStartTime {
            get {
                return this.day12ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day12ShiftStartTimeField, value) != true)) {
                    this.day12ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day12ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13Date {
            get {
                return this.day13DateField;
            }
            set {
                if ((object.ReferenceEquals(this.day13DateField, value) != true)) {
                    this.day13DateField = value;
                    this.RaisePropertyChanged("Day13Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13EmpHours {
            get {
                return this.day13EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.day13EmpHoursField, value) != true)) {
                    this.day13EmpHoursField = value;
                    this.RaisePropertyChanged("Day13EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13FirstMealBreakEnd {
            get {
                return this.day13FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day13FirstMealBreakEndField, value) != true)) {
                    this.day13FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day13FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13FirstMealBreakStart {
            get {
                return this.day13FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day13FirstMealBreakStartField, value) != true)) {
                    this.day13FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day13FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13NoShow {
            get {
                return this.day13NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.day13NoShowField, value) != true)) {
                    this.day13NoShowField = value;
                    this.RaisePropertyChanged("Day13NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13SecondMealBreakEnd {
            get {
                return this.day13SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day13SecondMealBreakEndField, value) != true)) {
                    this.day13SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day13SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13SecondMealBreakStart {
            get {
                return this.day13SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day13SecondMealBreakStartField, value) != true)) {
                    this.day13SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day13SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13ShiftEndTime {
            get {
                return this.day13ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day13ShiftEndTimeField, value) != true)) {
                    this.day13ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day13ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13ShiftStartTime {
            get {
                return this.day13ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day13ShiftStartTimeField, value) != true)) {
                    this.day13ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day13ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14Date {
            get {
                return this.day14DateField;
            }
            set {
                if ((object.ReferenceEquals(this.day14DateField, value) != true)) {
                    this.day14DateField = value;
                    this.RaisePropertyChanged("Day14Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14EmpHours {
            get {
                return this.day14EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.day14EmpHoursField, value) != true)) {
                    this.day14EmpHoursField = value;
                    this.RaisePropertyChanged("Day14EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14FirstMealBreakEnd {
            get {
                return this.day14FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day14FirstMealBreakEndField, value) != true)) {
                    this.day14FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day14FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14FirstMealBreakStart {
            get {
                return this.day14FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day14FirstMealBreakStartField, value) != true)) {
                    this.day14FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day14FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14NoShow {
            get {
                return this.day14NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.day14NoShowField, value) != true)) {
                    this.day14NoShowField = value;
                    this.RaisePropertyChanged("Day14NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14SecondMealBreakEnd {
            get {
                return this.day14SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day14SecondMealBreakEndField, value) != true)) {
                    this.day14SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day14SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14SecondMealBreakStart {
            get {
                return this.day14SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day14SecondMealBreakStartField, value) != true)) {
                    this.day14SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day14SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14ShiftEndTime {
            get {
                return this.day14ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day14ShiftEndTimeField, value) != true)) {
                    this.day14ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day14ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14ShiftStartTime {
            get {
                return this.day14ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day14ShiftStartTimeField, value) != true)) {
                    this.day14ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day14ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1Date {
            get {
                return this.day1DateField;
            }
            set {
                if ((object.ReferenceEquals(this.day1DateField, value) != true)) {
                    this.day1DateField = value;
                    this.RaisePropertyChanged("Day1Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1EmpHours {
            get {
                return this.day1EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.day1EmpHoursField, value) != true)) {
                    this.day1EmpHoursField = value;
                    this.RaisePropertyChanged("Day1EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1FirstMealBreakEnd {
            get {
                return this.day1FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day1FirstMealBreakEndField, value) != true)) {
                    this.day1FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day1FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1FirstMealBreakStart {
            get {
                return this.day1FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day1FirstMealBreakStartField, value) != true)) {
                    this.day1FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day1FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1NoShow {
            get {
                return this.day1NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.day1NoShowField, value) != true)) {
                    this.day1NoShowField = value;
                    this.RaisePropertyChanged("Day1NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1SecondMealBreakEnd {
            get {
                return this.day1SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day1SecondMealBreakEndField, value) != true)) {
                    this.day1SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day1SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1SecondMealBreakStart {
            get {
                return this.day1SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day1SecondMealBreakStartField, value) != true)) {
                    this.day1SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day1SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1ShiftEndTime {
            get {
                return this.day1ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day1ShiftEndTimeField, value) != true)) {
                    this.day1ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day1ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1ShiftStartTime {
            get {
                return this.day1ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day1ShiftStartTimeField, value) != true)) {
                    this.day1ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day1ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2Date {
            get {
                return this.day2DateField;
            }
            set {
                if ((object.ReferenceEquals(this.day2DateField, value) != true)) {
                    this.day2DateField = value;
                    this.RaisePropertyChanged("Day2Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2EmpHours {
            get {
                return this.day2EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.day2EmpHoursField, value) != true)) {
                    this.day2EmpHoursField = value;
                    this.RaisePropertyChanged("Day2EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2FirstMealBreakEnd {
            get {
                return this.day2FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day2FirstMealBreakEndField, value) != true)) {
                    this.day2FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day2FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2FirstMealBreakStart {
            get {
                return this.day2FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day2FirstMealBreakStartField, value) != true)) {
                    this.day2FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day2FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2NoShow {
            get {
                return this.day2NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.day2NoShowField, value) != true)) {
                    this.day2NoShowField = value;
                    this.RaisePropertyChanged("Day2NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2SecondMealBreakEnd {
            get {
                return this.day2SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day2SecondMealBreakEndField, value) != true)) {
                    this.day2SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day2SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2SecondMealBreakStart {
            get {
                return this.day2SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day2SecondMealBreakStartField, value) != true)) {
                    this.day2SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day2SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2ShiftEndTime {
            get {
                return this.day2ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day2ShiftEndTimeField, value) != true)) {
                    this.day2ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day2ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2ShiftStartTime {
            get {
                return this.day2ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day2ShiftStartTimeField, value) != true)) {
                    this.day2ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day2ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3Date {
            get {
                return this.day3DateField;
            }
            set {
                if ((object.ReferenceEquals(this.day3DateField, value) != true)) {
                    this.day3DateField = value;
                    this.RaisePropertyChanged("Day3Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3EmpHours {
            get {
                return this.day3EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.day3EmpHoursField, value) != true)) {
                    this.day3EmpHoursField = value;
                    this.RaisePropertyChanged("Day3EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3FirstMealBreakEnd {
            get {
                return this.day3FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day3FirstMealBreakEndField, value) != true)) {
                    this.day3FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day3FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3FirstMealBreakStart {
            get {
                return this.day3FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day3FirstMealBreakStartField, value) != true)) {
                    this.day3FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day3FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3NoShow {
            get {
                return this.day3NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.day3NoShowField, value) != true)) {
                    this.day3NoShowField = value;
                    this.RaisePropertyChanged("Day3NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3SecondMealBreakEnd {
            get {
                return this.day3SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day3SecondMealBreakEndField, value) != true)) {
                    this.day3SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day3SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3SecondMealBreakStart {
            get {
                return this.day3SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day3SecondMealBreakStartField, value) != true)) {
                    this.day3SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day3SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3ShiftEndTime {
            get {
                return this.day3ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day3ShiftEndTimeField, value) != true)) {
                    this.day3ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day3ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3ShiftStartTime {
            get {
                return this.day3ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day3ShiftStartTimeField, value) != true)) {
                    this.day3ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day3ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4Date {
            get {
                return this.day4DateField;
            }
            set {
                if ((object.ReferenceEquals(this.day4DateField, value) != true)) {
                    this.day4DateField = value;
                    this.RaisePropertyChanged("Day4Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4EmpHours {
            get {
                return this.day4EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.day4EmpHoursField, value) != true)) {
                    this.day4EmpHoursField = value;
                    this.RaisePropertyChanged("Day4EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4FirstMealBreakEnd {
            get {
                return this.day4FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day4FirstMealBreakEndField, value) != true)) {
                    this.day4FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day4FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4FirstMealBreakStart {
            get {
                return this.day4FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day4FirstMealBreakStartField, value) != true)) {
                    this.day4FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day4FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4NoShow {
            get {
                return this.day4NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.day4NoShowField, value) != true)) {
                    this.day4NoShowField = value;
                    this.RaisePropertyChanged("Day4NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4SecondMealBreakEnd {
            get {
                return this.day4SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day4SecondMealBreakEndField, value) != true)) {
                    this.day4SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day4SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4SecondMealBreakStart {
            get {
                return this.day4SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day4SecondMealBreakStartField, value) != true)) {
                    this.day4SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day4SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4ShiftEndTime {
            get {
                return this.day4ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day4ShiftEndTimeField, value) != true)) {
                    this.day4ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day4ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4ShiftStartTime {
            get {
                return this.day4ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day4ShiftStartTimeField, value) != true)) {
                    this.day4ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day4ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5Date {
            get {
                return this.day5DateField;
            }
            set {
                if ((object.ReferenceEquals(this.day5DateField, value) != true)) {
                    this.day5DateField = value;
                    this.RaisePropertyChanged("Day5Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5EmpHours {
            get {
                return this.day5EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.day5EmpHoursField, value) != true)) {
                    this.day5EmpHoursField = value;
                    this.RaisePropertyChanged("Day5EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5FirstMealBreakEnd {
            get {
                return this.day5FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day5FirstMealBreakEndField, value) != true)) {
                    this.day5FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day5FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5FirstMealBreakStart {
            get {
                return this.day5FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day5FirstMealBreakStartField, value) != true)) {
                    this.day5FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day5FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5NoShow {
            get {
                return this.day5NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.day5NoShowField, value) != true)) {
                    this.day5NoShowField = value;
                    this.RaisePropertyChanged("Day5NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5SecondMealBreakEnd {
            get {
                return this.day5SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day5SecondMealBreakEndField, value) != true)) {
                    this.day5SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day5SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5SecondMealBreakStart {
            get {
                return this.day5SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day5SecondMealBreakStartField, value) != true)) {
                    this.day5SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day5SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5ShiftEndTime {
            get {
                return this.day5ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day5ShiftEndTimeField, value) != true)) {
                    this.day5ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day5ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5ShiftStartTime {
            get {
                return this.day5ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day5ShiftStartTimeField, value) != true)) {
                    this.day5ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day5ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6Date {
            get {
                return this.day6DateField;
            }
            set {
                if ((object.ReferenceEquals(this.day6DateField, value) != true)) {
                    this.day6DateField = value;
                    this.RaisePropertyChanged("Day6Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6EmpHours {
            get {
                return this.day6EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.day6EmpHoursField, value) != true)) {
                    this.day6EmpHoursField = value;
                    this.RaisePropertyChanged("Day6EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6FirstMealBreakEnd {
            get {
                return this.day6FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day6FirstMealBreakEndField, value) != true)) {
                    this.day6FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day6FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6FirstMealBreakStart {
            get {
                return this.day6FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day6FirstMealBreakStartField, value) != true)) {
                    this.day6FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day6FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6NoShow {
            get {
                return this.day6NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.day6NoShowField, value) != true)) {
                    this.day6NoShowField = value;
                    this.RaisePropertyChanged("Day6NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6SecondMealBreakEnd {
            get {
                return this.day6SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day6SecondMealBreakEndField, value) != true)) {
                    this.day6SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day6SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6SecondMealBreakStart {
            get {
                return this.day6SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day6SecondMealBreakStartField, value) != true)) {
                    this.day6SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day6SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6ShiftEndTime {
            get {
                return this.day6ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day6ShiftEndTimeField, value) != true)) {
                    this.day6ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day6ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6ShiftStartTime {
            get {
                return this.day6ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day6ShiftStartTimeField, value) != true)) {
                    this.day6ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day6ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7Date {
            get {
                return this.day7DateField;
            }
            set {
                if ((object.ReferenceEquals(this.day7DateField, value) != true)) {
                    this.day7DateField = value;
                    this.RaisePropertyChanged("Day7Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7EmpHours {
            get {
                return this.day7EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.day7EmpHoursField, value) != true)) {
                    this.day7EmpHoursField = value;
                    this.RaisePropertyChanged("Day7EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7FirstMealBreakEnd {
            get {
                return this.day7FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day7FirstMealBreakEndField, value) != true)) {
                    this.day7FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day7FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7FirstMealBreakStart {
            get {
                return this.day7FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day7FirstMealBreakStartField, value) != true)) {
                    this.day7FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day7FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7NoShow {
            get {
                return this.day7NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.day7NoShowField, value) != true)) {
                    this.day7NoShowField = value;
                    this.RaisePropertyChanged("Day7NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7SecondMealBreakEnd {
            get {
                return this.day7SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day7SecondMealBreakEndField, value) != true)) {
                    this.day7SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day7SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7SecondMealBreakStart {
            get {
                return this.day7SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day7SecondMealBreakStartField, value) != true)) {
                    this.day7SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day7SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7ShiftEndTime {
            get {
                return this.day7ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day7ShiftEndTimeField, value) != true)) {
                    this.day7ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day7ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7ShiftStartTime {
            get {
                return this.day7ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day7ShiftStartTimeField, value) != true)) {
                    this.day7ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day7ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8Date {
            get {
                return this.day8DateField;
            }
            set {
                if ((object.ReferenceEquals(this.day8DateField, value) != true)) {
                    this.day8DateField = value;
                    this.RaisePropertyChanged("Day8Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8EmpHours {
            get {
                return this.day8EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.day8EmpHoursField, value) != true)) {
                    this.day8EmpHoursField = value;
                    this.RaisePropertyChanged("Day8EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8FirstMealBreakEnd {
            get {
                return this.day8FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day8FirstMealBreakEndField, value) != true)) {
                    this.day8FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day8FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8FirstMealBreakStart {
            get {
                return this.day8FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day8FirstMealBreakStartField, value) != true)) {
                    this.day8FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day8FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8NoShow {
            get {
                return this.day8NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.day8NoShowField, value) != true)) {
                    this.day8NoShowField = value;
                    this.RaisePropertyChanged("Day8NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8SecondMealBreakEnd {
            get {
                return this.day8SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day8SecondMealBreakEndField, value) != true)) {
                    this.day8SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day8SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8SecondMealBreakStart {
            get {
                return this.day8SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day8SecondMealBreakStartField, value) != true)) {
                    this.day8SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day8SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8ShiftEndTime {
            get {
                return this.day8ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day8ShiftEndTimeField, value) != true)) {
                    this.day8ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day8ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8ShiftStartTime {
            get {
                return this.day8ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day8ShiftStartTimeField, value) != true)) {
                    this.day8ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day8ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9Date {
            get {
                return this.day9DateField;
            }
            set {
                if ((object.ReferenceEquals(this.day9DateField, value) != true)) {
                    this.day9DateField = value;
                    this.RaisePropertyChanged("Day9Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9EmpHours {
            get {
                return this.day9EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.day9EmpHoursField, value) != true)) {
                    this.day9EmpHoursField = value;
                    this.RaisePropertyChanged("Day9EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9FirstMealBreakEnd {
            get {
                return this.day9FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day9FirstMealBreakEndField, value) != true)) {
                    this.day9FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day9FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9FirstMealBreakStart {
            get {
                return this.day9FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day9FirstMealBreakStartField, value) != true)) {
                    this.day9FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day9FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9NoShow {
            get {
                return this.day9NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.day9NoShowField, value) != true)) {
                    this.day9NoShowField = value;
                    this.RaisePropertyChanged("Day9NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9SecondMealBreakEnd {
            get {
                return this.day9SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.day9SecondMealBreakEndField, value) != true)) {
                    this.day9SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day9SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9SecondMealBreakStart {
            get {
                return this.day9SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.day9SecondMealBreakStartField, value) != true)) {
                    this.day9SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day9SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9ShiftEndTime {
            get {
                return this.day9ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day9ShiftEndTimeField, value) != true)) {
                    this.day9ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day9ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9ShiftStartTime {
            get {
                return this.day9ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.day9ShiftStartTimeField, value) != true)) {
                    this.day9ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day9ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpCellPhone {
            get {
                return this.empCellPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.empCellPhoneField, value) != true)) {
                    this.empCellPhoneField = value;
                    this.RaisePropertyChanged("EmpCellPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpEmail {
            get {
                return this.empEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.empEmailField, value) != true)) {
                    this.empEmailField = value;
                    this.RaisePropertyChanged("EmpEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeComments {
            get {
                return this.employeeCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.employeeCommentsField, value) != true)) {
                    this.employeeCommentsField = value;
                    this.RaisePropertyChanged("EmployeeComments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeId {
            get {
                return this.employeeIdField;
            }
            set {
                if ((object.ReferenceEquals(this.employeeIdField, value) != true)) {
                    this.employeeIdField = value;
                    this.RaisePropertyChanged("EmployeeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeName {
            get {
                return this.employeeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.employeeNameField, value) != true)) {
                    this.employeeNameField = value;
                    this.RaisePropertyChanged("EmployeeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rated {
            get {
                return this.ratedField;
            }
            set {
                if ((object.ReferenceEquals(this.ratedField, value) != true)) {
                    this.ratedField = value;
                    this.RaisePropertyChanged("Rated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rating {
            get {
                return this.ratingField;
            }
            set {
                if ((object.ReferenceEquals(this.ratingField, value) != true)) {
                    this.ratingField = value;
                    this.RaisePropertyChanged("Rating");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RatingComments {
            get {
                return this.ratingCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.ratingCommentsField, value) != true)) {
                    this.ratingCommentsField = value;
                    this.RaisePropertyChanged("RatingComments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepeatEmployee {
            get {
                return this.repeatEmployeeField;
            }
            set {
                if ((object.ReferenceEquals(this.repeatEmployeeField, value) != true)) {
                    this.repeatEmployeeField = value;
                    this.RaisePropertyChanged("RepeatEmployee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepeatWoComments {
            get {
                return this.repeatWoCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.repeatWoCommentsField, value) != true)) {
                    this.repeatWoCommentsField = value;
                    this.RaisePropertyChanged("RepeatWoComments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepeatWoDate {
            get {
                return this.repeatWoDateField;
            }
            set {
                if ((object.ReferenceEquals(this.repeatWoDateField, value) != true)) {
                    this.repeatWoDateField = value;
                    this.RaisePropertyChanged("RepeatWoDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepeatWoTime {
            get {
                return this.repeatWoTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.repeatWoTimeField, value) != true)) {
                    this.repeatWoTimeField = value;
                    this.RaisePropertyChanged("RepeatWoTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepeatWorkOrder {
            get {
                return this.repeatWorkOrderField;
            }
            set {
                if ((object.ReferenceEquals(this.repeatWorkOrderField, value) != true)) {
                    this.repeatWorkOrderField = value;
                    this.RaisePropertyChanged("RepeatWorkOrder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepeatWorkersRequested {
            get {
                return this.repeatWorkersRequestedField;
            }
            set {
                if ((object.ReferenceEquals(this.repeatWorkersRequestedField, value) != true)) {
                    this.repeatWorkersRequestedField = value;
                    this.RaisePropertyChanged("RepeatWorkersRequested");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VerifiedContactId {
            get {
                return this.verifiedContactIdField;
            }
            set {
                if ((object.ReferenceEquals(this.verifiedContactIdField, value) != true)) {
                    this.verifiedContactIdField = value;
                    this.RaisePropertyChanged("VerifiedContactId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VerifiedEmail {
            get {
                return this.verifiedEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.verifiedEmailField, value) != true)) {
                    this.verifiedEmailField = value;
                    this.RaisePropertyChanged("VerifiedEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VerifiedName {
            get {
                return this.verifiedNameField;
            }
            set {
                if ((object.ReferenceEquals(this.verifiedNameField, value) != true)) {
                    this.verifiedNameField = value;
                    this.RaisePropertyChanged("VerifiedName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VerifiedTime {
            get {
                return this.verifiedTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.verifiedTimeField, value) != true)) {
                    this.verifiedTimeField = value;
                    this.RaisePropertyChanged("VerifiedTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WOEmployeeId {
            get {
                return this.wOEmployeeIdField;
            }
            set {
                if ((object.ReferenceEquals(this.wOEmployeeIdField, value) != true)) {
                    this.wOEmployeeIdField = value;
                    this.RaisePropertyChanged("WOEmployeeId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
