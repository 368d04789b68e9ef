namespace DradaTia.SysaRix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ElectronicWOHoursDetailsOutPut", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Response.Customer.Comp" +
        "onents")]
    [System.SerializableAttribute()]
    public class ElectronicWOHoursDetailsOutPut : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day10DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day10EmpHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day10FirstMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day10FirstMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day10NoShowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day10SecondMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day10SecondMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day10ShiftEndTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day10ShiftStartTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day11DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day11EmpHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day11FirstMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day11FirstMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day11NoShowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day11SecondMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day11SecondMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day11ShiftEndTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day11ShiftStartTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day12DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day12EmpHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day12FirstMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day12FirstMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day12NoShowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day12SecondMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day12SecondMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day12ShiftEndTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day12ShiftStartTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day13DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day13EmpHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day13FirstMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day13FirstMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day13NoShowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day13SecondMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day13SecondMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day13ShiftEndTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day13ShiftStartTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day14DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day14EmpHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day14FirstMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day14FirstMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day14NoShowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day14SecondMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day14SecondMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day14ShiftEndTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day14ShiftStartTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day1DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day1EmpHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day1FirstMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day1FirstMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day1NoShowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day1SecondMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day1SecondMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day1ShiftEndTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day1ShiftStartTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day2DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day2EmpHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day2FirstMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day2FirstMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day2NoShowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day2SecondMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day2SecondMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day2ShiftEndTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day2ShiftStartTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day3DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day3EmpHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day3FirstMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day3FirstMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day3NoShowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day3SecondMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day3SecondMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day3ShiftEndTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day3ShiftStartTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day4DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day4EmpHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day4FirstMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day4FirstMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day4NoShowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day4SecondMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day4SecondMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day4ShiftEndTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day4ShiftStartTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day5DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day5EmpHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day5FirstMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day5FirstMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day5NoShowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day5SecondMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day5SecondMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day5ShiftEndTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day5ShiftStartTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day6DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day6EmpHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day6FirstMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day6FirstMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day6NoShowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day6SecondMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day6SecondMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day6ShiftEndTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day6ShiftStartTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day7DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day7EmpHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day7FirstMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day7FirstMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day7NoShowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day7SecondMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day7SecondMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day7ShiftEndTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day7ShiftStartTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day8DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day8EmpHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day8FirstMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day8FirstMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day8NoShowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day8SecondMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day8SecondMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day8ShiftEndTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day8ShiftStartTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day9DateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day9EmpHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day9FirstMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day9FirstMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day9NoShowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day9SecondMealBreakEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day9SecondMealBreakStartField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day9ShiftEndTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Day9ShiftStartTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmpCellPhoneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmpEmailField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeCommentsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RatedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RatingField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RatingCommentsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RepeatEmployeeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RepeatWoCommentsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RepeatWoDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RepeatWoTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RepeatWorkOrderField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RepeatWorkersRequestedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VerifiedContactIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VerifiedEmailField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VerifiedNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VerifiedTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WOEmployeeIdField;
        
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
                return this.Day10DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Day10DateField, value) != true)) {
                    this.Day10DateField = value;
                    this.RaisePropertyChanged("Day10Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10EmpHours {
            get {
                return this.Day10EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Day10EmpHoursField, value) != true)) {
                    this.Day10EmpHoursField = value;
                    this.RaisePropertyChanged("Day10EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10FirstMealBreakEnd {
            get {
                return this.Day10FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day10FirstMealBreakEndField, value) != true)) {
                    this.Day10FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day10FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10FirstMealBreakStart {
            get {
                return this.Day10FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day10FirstMealBreakStartField, value) != true)) {
                    this.Day10FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day10FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10NoShow {
            get {
                return this.Day10NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.Day10NoShowField, value) != true)) {
                    this.Day10NoShowField = value;
                    this.RaisePropertyChanged("Day10NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10SecondMealBreakEnd {
            get {
                return this.Day10SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day10SecondMealBreakEndField, value) != true)) {
                    this.Day10SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day10SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10SecondMealBreakStart {
            get {
                return this.Day10SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day10SecondMealBreakStartField, value) != true)) {
                    this.Day10SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day10SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10ShiftEndTime {
            get {
                return this.Day10ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day10ShiftEndTimeField, value) != true)) {
                    this.Day10ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day10ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day10ShiftStartTime {
            get {
                return this.Day10ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day10ShiftStartTimeField, value) != true)) {
                    this.Day10ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day10ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11Date {
            get {
                return this.Day11DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Day11DateField, value) != true)) {
                    this.Day11DateField = value;
                    this.RaisePropertyChanged("Day11Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11EmpHours {
            get {
                return this.Day11EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Day11EmpHoursField, value) != true)) {
                    this.Day11EmpHoursField = value;
                    this.RaisePropertyChanged("Day11EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11FirstMealBreakEnd {
            get {
                return this.Day11FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day11FirstMealBreakEndField, value) != true)) {
                    this.Day11FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day11FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11FirstMealBreakStart {
            get {
                return this.Day11FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day11FirstMealBreakStartField, value) != true)) {
                    this.Day11FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day11FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11NoShow {
            get {
                return this.Day11NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.Day11NoShowField, value) != true)) {
                    this.Day11NoShowField = value;
                    this.RaisePropertyChanged("Day11NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11SecondMealBreakEnd {
            get {
                return this.Day11SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day11SecondMealBreakEndField, value) != true)) {
                    this.Day11SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day11SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11SecondMealBreakStart {
            get {
                return this.Day11SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day11SecondMealBreakStartField, value) != true)) {
                    this.Day11SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day11SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11ShiftEndTime {
            get {
                return this.Day11ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day11ShiftEndTimeField, value) != true)) {
                    this.Day11ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day11ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day11ShiftStartTime {
            get {
                return this.Day11ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day11ShiftStartTimeField, value) != true)) {
                    this.Day11ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day11ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12Date {
            get {
                return this.Day12DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Day12DateField, value) != true)) {
                    this.Day12DateField = value;
                    this.RaisePropertyChanged("Day12Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12EmpHours {
            get {
                return this.Day12EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Day12EmpHoursField, value) != true)) {
                    this.Day12EmpHoursField = value;
                    this.RaisePropertyChanged("Day12EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12FirstMealBreakEnd {
            get {
                return this.Day12FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day12FirstMealBreakEndField, value) != true)) {
                    this.Day12FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day12FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12FirstMealBreakStart {
            get {
                return this.Day12FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day12FirstMealBreakStartField, value) != true)) {
                    this.Day12FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day12FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12NoShow {
            get {
                return this.Day12NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.Day12NoShowField, value) != true)) {
                    this.Day12NoShowField = value;
                    this.RaisePropertyChanged("Day12NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12SecondMealBreakEnd {
            get {
                return this.Day12SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day12SecondMealBreakEndField, value) != true)) {
                    this.Day12SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day12SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12SecondMealBreakStart {
            get {
                return this.Day12SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day12SecondMealBreakStartField, value) != true)) {
                    this.Day12SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day12SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12ShiftEndTime {
            get {
                return this.Day12ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day12ShiftEndTimeField, value) != true)) {
                    this.Day12ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day12ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day12ShiftStartTime {
            get {
                return this.Day12ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day12ShiftStartTimeField, value) != true)) {
                    this.Day12ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day12ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13Date {
            get {
                return this.Day13DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Day13DateField, value) != true)) {
                    this.Day13DateField = value;
                    this.RaisePropertyChanged("Day13Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13EmpHours {
            get {
                return this.Day13EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Day13EmpHoursField, value) != true)) {
                    this.Day13EmpHoursField = value;
                    this.RaisePropertyChanged("Day13EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13FirstMealBreakEnd {
            get {
                return this.Day13FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day13FirstMealBreakEndField, value) != true)) {
                    this.Day13FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day13FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13FirstMealBreakStart {
            get {
                return this.Day13FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day13FirstMealBreakStartField, value) != true)) {
                    this.Day13FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day13FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13NoShow {
            get {
                return this.Day13NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.Day13NoShowField, value) != true)) {
                    this.Day13NoShowField = value;
                    this.RaisePropertyChanged("Day13NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13SecondMealBreakEnd {
            get {
                return this.Day13SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day13SecondMealBreakEndField, value) != true)) {
                    this.Day13SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day13SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13SecondMealBreakStart {
            get {
                return this.Day13SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day13SecondMealBreakStartField, value) != true)) {
                    this.Day13SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day13SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13ShiftEndTime {
            get {
                return this.Day13ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day13ShiftEndTimeField, value) != true)) {
                    this.Day13ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day13ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day13ShiftStartTime {
            get {
                return this.Day13ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day13ShiftStartTimeField, value) != true)) {
                    this.Day13ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day13ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14Date {
            get {
                return this.Day14DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Day14DateField, value) != true)) {
                    this.Day14DateField = value;
                    this.RaisePropertyChanged("Day14Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14EmpHours {
            get {
                return this.Day14EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Day14EmpHoursField, value) != true)) {
                    this.Day14EmpHoursField = value;
                    this.RaisePropertyChanged("Day14EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14FirstMealBreakEnd {
            get {
                return this.Day14FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day14FirstMealBreakEndField, value) != true)) {
                    this.Day14FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day14FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14FirstMealBreakStart {
            get {
                return this.Day14FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day14FirstMealBreakStartField, value) != true)) {
                    this.Day14FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day14FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14NoShow {
            get {
                return this.Day14NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.Day14NoShowField, value) != true)) {
                    this.Day14NoShowField = value;
                    this.RaisePropertyChanged("Day14NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14SecondMealBreakEnd {
            get {
                return this.Day14SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day14SecondMealBreakEndField, value) != true)) {
                    this.Day14SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day14SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14SecondMealBreakStart {
            get {
                return this.Day14SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day14SecondMealBreakStartField, value) != true)) {
                    this.Day14SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day14SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14ShiftEndTime {
            get {
                return this.Day14ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day14ShiftEndTimeField, value) != true)) {
                    this.Day14ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day14ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day14ShiftStartTime {
            get {
                return this.Day14ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day14ShiftStartTimeField, value) != true)) {
                    this.Day14ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day14ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1Date {
            get {
                return this.Day1DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Day1DateField, value) != true)) {
                    this.Day1DateField = value;
                    this.RaisePropertyChanged("Day1Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1EmpHours {
            get {
                return this.Day1EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Day1EmpHoursField, value) != true)) {
                    this.Day1EmpHoursField = value;
                    this.RaisePropertyChanged("Day1EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1FirstMealBreakEnd {
            get {
                return this.Day1FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day1FirstMealBreakEndField, value) != true)) {
                    this.Day1FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day1FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1FirstMealBreakStart {
            get {
                return this.Day1FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day1FirstMealBreakStartField, value) != true)) {
                    this.Day1FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day1FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1NoShow {
            get {
                return this.Day1NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.Day1NoShowField, value) != true)) {
                    this.Day1NoShowField = value;
                    this.RaisePropertyChanged("Day1NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1SecondMealBreakEnd {
            get {
                return this.Day1SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day1SecondMealBreakEndField, value) != true)) {
                    this.Day1SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day1SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1SecondMealBreakStart {
            get {
                return this.Day1SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day1SecondMealBreakStartField, value) != true)) {
                    this.Day1SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day1SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1ShiftEndTime {
            get {
                return this.Day1ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day1ShiftEndTimeField, value) != true)) {
                    this.Day1ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day1ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day1ShiftStartTime {
            get {
                return this.Day1ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day1ShiftStartTimeField, value) != true)) {
                    this.Day1ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day1ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2Date {
            get {
                return this.Day2DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Day2DateField, value) != true)) {
                    this.Day2DateField = value;
                    this.RaisePropertyChanged("Day2Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2EmpHours {
            get {
                return this.Day2EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Day2EmpHoursField, value) != true)) {
                    this.Day2EmpHoursField = value;
                    this.RaisePropertyChanged("Day2EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2FirstMealBreakEnd {
            get {
                return this.Day2FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day2FirstMealBreakEndField, value) != true)) {
                    this.Day2FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day2FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2FirstMealBreakStart {
            get {
                return this.Day2FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day2FirstMealBreakStartField, value) != true)) {
                    this.Day2FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day2FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2NoShow {
            get {
                return this.Day2NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.Day2NoShowField, value) != true)) {
                    this.Day2NoShowField = value;
                    this.RaisePropertyChanged("Day2NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2SecondMealBreakEnd {
            get {
                return this.Day2SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day2SecondMealBreakEndField, value) != true)) {
                    this.Day2SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day2SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2SecondMealBreakStart {
            get {
                return this.Day2SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day2SecondMealBreakStartField, value) != true)) {
                    this.Day2SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day2SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2ShiftEndTime {
            get {
                return this.Day2ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day2ShiftEndTimeField, value) != true)) {
                    this.Day2ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day2ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day2ShiftStartTime {
            get {
                return this.Day2ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day2ShiftStartTimeField, value) != true)) {
                    this.Day2ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day2ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3Date {
            get {
                return this.Day3DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Day3DateField, value) != true)) {
                    this.Day3DateField = value;
                    this.RaisePropertyChanged("Day3Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3EmpHours {
            get {
                return this.Day3EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Day3EmpHoursField, value) != true)) {
                    this.Day3EmpHoursField = value;
                    this.RaisePropertyChanged("Day3EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3FirstMealBreakEnd {
            get {
                return this.Day3FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day3FirstMealBreakEndField, value) != true)) {
                    this.Day3FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day3FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3FirstMealBreakStart {
            get {
                return this.Day3FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day3FirstMealBreakStartField, value) != true)) {
                    this.Day3FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day3FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3NoShow {
            get {
                return this.Day3NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.Day3NoShowField, value) != true)) {
                    this.Day3NoShowField = value;
                    this.RaisePropertyChanged("Day3NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3SecondMealBreakEnd {
            get {
                return this.Day3SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day3SecondMealBreakEndField, value) != true)) {
                    this.Day3SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day3SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3SecondMealBreakStart {
            get {
                return this.Day3SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day3SecondMealBreakStartField, value) != true)) {
                    this.Day3SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day3SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3ShiftEndTime {
            get {
                return this.Day3ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day3ShiftEndTimeField, value) != true)) {
                    this.Day3ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day3ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day3ShiftStartTime {
            get {
                return this.Day3ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day3ShiftStartTimeField, value) != true)) {
                    this.Day3ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day3ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4Date {
            get {
                return this.Day4DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Day4DateField, value) != true)) {
                    this.Day4DateField = value;
                    this.RaisePropertyChanged("Day4Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4EmpHours {
            get {
                return this.Day4EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Day4EmpHoursField, value) != true)) {
                    this.Day4EmpHoursField = value;
                    this.RaisePropertyChanged("Day4EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4FirstMealBreakEnd {
            get {
                return this.Day4FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day4FirstMealBreakEndField, value) != true)) {
                    this.Day4FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day4FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4FirstMealBreakStart {
            get {
                return this.Day4FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day4FirstMealBreakStartField, value) != true)) {
                    this.Day4FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day4FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4NoShow {
            get {
                return this.Day4NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.Day4NoShowField, value) != true)) {
                    this.Day4NoShowField = value;
                    this.RaisePropertyChanged("Day4NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4SecondMealBreakEnd {
            get {
                return this.Day4SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day4SecondMealBreakEndField, value) != true)) {
                    this.Day4SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day4SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4SecondMealBreakStart {
            get {
                return this.Day4SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day4SecondMealBreakStartField, value) != true)) {
                    this.Day4SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day4SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4ShiftEndTime {
            get {
                return this.Day4ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day4ShiftEndTimeField, value) != true)) {
                    this.Day4ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day4ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day4ShiftStartTime {
            get {
                return this.Day4ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day4ShiftStartTimeField, value) != true)) {
                    this.Day4ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day4ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5Date {
            get {
                return this.Day5DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Day5DateField, value) != true)) {
                    this.Day5DateField = value;
                    this.RaisePropertyChanged("Day5Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5EmpHours {
            get {
                return this.Day5EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Day5EmpHoursField, value) != true)) {
                    this.Day5EmpHoursField = value;
                    this.RaisePropertyChanged("Day5EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5FirstMealBreakEnd {
            get {
                return this.Day5FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day5FirstMealBreakEndField, value) != true)) {
                    this.Day5FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day5FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5FirstMealBreakStart {
            get {
                return this.Day5FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day5FirstMealBreakStartField, value) != true)) {
                    this.Day5FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day5FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5NoShow {
            get {
                return this.Day5NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.Day5NoShowField, value) != true)) {
                    this.Day5NoShowField = value;
                    this.RaisePropertyChanged("Day5NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5SecondMealBreakEnd {
            get {
                return this.Day5SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day5SecondMealBreakEndField, value) != true)) {
                    this.Day5SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day5SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5SecondMealBreakStart {
            get {
                return this.Day5SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day5SecondMealBreakStartField, value) != true)) {
                    this.Day5SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day5SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5ShiftEndTime {
            get {
                return this.Day5ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day5ShiftEndTimeField, value) != true)) {
                    this.Day5ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day5ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day5ShiftStartTime {
            get {
                return this.Day5ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day5ShiftStartTimeField, value) != true)) {
                    this.Day5ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day5ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6Date {
            get {
                return this.Day6DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Day6DateField, value) != true)) {
                    this.Day6DateField = value;
                    this.RaisePropertyChanged("Day6Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6EmpHours {
            get {
                return this.Day6EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Day6EmpHoursField, value) != true)) {
                    this.Day6EmpHoursField = value;
                    this.RaisePropertyChanged("Day6EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6FirstMealBreakEnd {
            get {
                return this.Day6FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day6FirstMealBreakEndField, value) != true)) {
                    this.Day6FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day6FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6FirstMealBreakStart {
            get {
                return this.Day6FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day6FirstMealBreakStartField, value) != true)) {
                    this.Day6FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day6FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6NoShow {
            get {
                return this.Day6NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.Day6NoShowField, value) != true)) {
                    this.Day6NoShowField = value;
                    this.RaisePropertyChanged("Day6NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6SecondMealBreakEnd {
            get {
                return this.Day6SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day6SecondMealBreakEndField, value) != true)) {
                    this.Day6SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day6SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6SecondMealBreakStart {
            get {
                return this.Day6SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day6SecondMealBreakStartField, value) != true)) {
                    this.Day6SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day6SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6ShiftEndTime {
            get {
                return this.Day6ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day6ShiftEndTimeField, value) != true)) {
                    this.Day6ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day6ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day6ShiftStartTime {
            get {
                return this.Day6ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day6ShiftStartTimeField, value) != true)) {
                    this.Day6ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day6ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7Date {
            get {
                return this.Day7DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Day7DateField, value) != true)) {
                    this.Day7DateField = value;
                    this.RaisePropertyChanged("Day7Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7EmpHours {
            get {
                return this.Day7EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Day7EmpHoursField, value) != true)) {
                    this.Day7EmpHoursField = value;
                    this.RaisePropertyChanged("Day7EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7FirstMealBreakEnd {
            get {
                return this.Day7FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day7FirstMealBreakEndField, value) != true)) {
                    this.Day7FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day7FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7FirstMealBreakStart {
            get {
                return this.Day7FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day7FirstMealBreakStartField, value) != true)) {
                    this.Day7FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day7FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7NoShow {
            get {
                return this.Day7NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.Day7NoShowField, value) != true)) {
                    this.Day7NoShowField = value;
                    this.RaisePropertyChanged("Day7NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7SecondMealBreakEnd {
            get {
                return this.Day7SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day7SecondMealBreakEndField, value) != true)) {
                    this.Day7SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day7SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7SecondMealBreakStart {
            get {
                return this.Day7SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day7SecondMealBreakStartField, value) != true)) {
                    this.Day7SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day7SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7ShiftEndTime {
            get {
                return this.Day7ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day7ShiftEndTimeField, value) != true)) {
                    this.Day7ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day7ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day7ShiftStartTime {
            get {
                return this.Day7ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day7ShiftStartTimeField, value) != true)) {
                    this.Day7ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day7ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8Date {
            get {
                return this.Day8DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Day8DateField, value) != true)) {
                    this.Day8DateField = value;
                    this.RaisePropertyChanged("Day8Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8EmpHours {
            get {
                return this.Day8EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Day8EmpHoursField, value) != true)) {
                    this.Day8EmpHoursField = value;
                    this.RaisePropertyChanged("Day8EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8FirstMealBreakEnd {
            get {
                return this.Day8FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day8FirstMealBreakEndField, value) != true)) {
                    this.Day8FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day8FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8FirstMealBreakStart {
            get {
                return this.Day8FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day8FirstMealBreakStartField, value) != true)) {
                    this.Day8FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day8FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8NoShow {
            get {
                return this.Day8NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.Day8NoShowField, value) != true)) {
                    this.Day8NoShowField = value;
                    this.RaisePropertyChanged("Day8NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8SecondMealBreakEnd {
            get {
                return this.Day8SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day8SecondMealBreakEndField, value) != true)) {
                    this.Day8SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day8SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8SecondMealBreakStart {
            get {
                return this.Day8SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day8SecondMealBreakStartField, value) != true)) {
                    this.Day8SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day8SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8ShiftEndTime {
            get {
                return this.Day8ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day8ShiftEndTimeField, value) != true)) {
                    this.Day8ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day8ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day8ShiftStartTime {
            get {
                return this.Day8ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day8ShiftStartTimeField, value) != true)) {
                    this.Day8ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day8ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9Date {
            get {
                return this.Day9DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Day9DateField, value) != true)) {
                    this.Day9DateField = value;
                    this.RaisePropertyChanged("Day9Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9EmpHours {
            get {
                return this.Day9EmpHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Day9EmpHoursField, value) != true)) {
                    this.Day9EmpHoursField = value;
                    this.RaisePropertyChanged("Day9EmpHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9FirstMealBreakEnd {
            get {
                return this.Day9FirstMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day9FirstMealBreakEndField, value) != true)) {
                    this.Day9FirstMealBreakEndField = value;
                    this.RaisePropertyChanged("Day9FirstMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9FirstMealBreakStart {
            get {
                return this.Day9FirstMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day9FirstMealBreakStartField, value) != true)) {
                    this.Day9FirstMealBreakStartField = value;
                    this.RaisePropertyChanged("Day9FirstMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9NoShow {
            get {
                return this.Day9NoShowField;
            }
            set {
                if ((object.ReferenceEquals(this.Day9NoShowField, value) != true)) {
                    this.Day9NoShowField = value;
                    this.RaisePropertyChanged("Day9NoShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9SecondMealBreakEnd {
            get {
                return this.Day9SecondMealBreakEndField;
            }
            set {
                if ((object.ReferenceEquals(this.Day9SecondMealBreakEndField, value) != true)) {
                    this.Day9SecondMealBreakEndField = value;
                    this.RaisePropertyChanged("Day9SecondMealBreakEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9SecondMealBreakStart {
            get {
                return this.Day9SecondMealBreakStartField;
            }
            set {
                if ((object.ReferenceEquals(this.Day9SecondMealBreakStartField, value) != true)) {
                    this.Day9SecondMealBreakStartField = value;
                    this.RaisePropertyChanged("Day9SecondMealBreakStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9ShiftEndTime {
            get {
                return this.Day9ShiftEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day9ShiftEndTimeField, value) != true)) {
                    this.Day9ShiftEndTimeField = value;
                    this.RaisePropertyChanged("Day9ShiftEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day9ShiftStartTime {
            get {
                return this.Day9ShiftStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Day9ShiftStartTimeField, value) != true)) {
                    this.Day9ShiftStartTimeField = value;
                    this.RaisePropertyChanged("Day9ShiftStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpCellPhone {
            get {
                return this.EmpCellPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.EmpCellPhoneField, value) != true)) {
                    this.EmpCellPhoneField = value;
                    this.RaisePropertyChanged("EmpCellPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpEmail {
            get {
                return this.EmpEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmpEmailField, value) != true)) {
                    this.EmpEmailField = value;
                    this.RaisePropertyChanged("EmpEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeComments {
            get {
                return this.EmployeeCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeCommentsField, value) != true)) {
                    this.EmployeeCommentsField = value;
                    this.RaisePropertyChanged("EmployeeComments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeId {
            get {
                return this.EmployeeIdField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeIdField, value) != true)) {
                    this.EmployeeIdField = value;
                    this.RaisePropertyChanged("EmployeeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeName {
            get {
                return this.EmployeeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeNameField, value) != true)) {
                    this.EmployeeNameField = value;
                    this.RaisePropertyChanged("EmployeeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rated {
            get {
                return this.RatedField;
            }
            set {
                if ((object.ReferenceEquals(this.RatedField, value) != true)) {
                    this.RatedField = value;
                    this.RaisePropertyChanged("Rated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rating {
            get {
                return this.RatingField;
            }
            set {
                if ((object.ReferenceEquals(this.RatingField, value) != true)) {
                    this.RatingField = value;
                    this.RaisePropertyChanged("Rating");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RatingComments {
            get {
                return this.RatingCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.RatingCommentsField, value) != true)) {
                    this.RatingCommentsField = value;
                    this.RaisePropertyChanged("RatingComments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepeatEmployee {
            get {
                return this.RepeatEmployeeField;
            }
            set {
                if ((object.ReferenceEquals(this.RepeatEmployeeField, value) != true)) {
                    this.RepeatEmployeeField = value;
                    this.RaisePropertyChanged("RepeatEmployee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepeatWoComments {
            get {
                return this.RepeatWoCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.RepeatWoCommentsField, value) != true)) {
                    this.RepeatWoCommentsField = value;
                    this.RaisePropertyChanged("RepeatWoComments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepeatWoDate {
            get {
                return this.RepeatWoDateField;
            }
            set {
                if ((object.ReferenceEquals(this.RepeatWoDateField, value) != true)) {
                    this.RepeatWoDateField = value;
                    this.RaisePropertyChanged("RepeatWoDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepeatWoTime {
            get {
                return this.RepeatWoTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.RepeatWoTimeField, value) != true)) {
                    this.RepeatWoTimeField = value;
                    this.RaisePropertyChanged("RepeatWoTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepeatWorkOrder {
            get {
                return this.RepeatWorkOrderField;
            }
            set {
                if ((object.ReferenceEquals(this.RepeatWorkOrderField, value) != true)) {
                    this.RepeatWorkOrderField = value;
                    this.RaisePropertyChanged("RepeatWorkOrder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepeatWorkersRequested {
            get {
                return this.RepeatWorkersRequestedField;
            }
            set {
                if ((object.ReferenceEquals(this.RepeatWorkersRequestedField, value) != true)) {
                    this.RepeatWorkersRequestedField = value;
                    this.RaisePropertyChanged("RepeatWorkersRequested");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VerifiedContactId {
            get {
                return this.VerifiedContactIdField;
            }
            set {
                if ((object.ReferenceEquals(this.VerifiedContactIdField, value) != true)) {
                    this.VerifiedContactIdField = value;
                    this.RaisePropertyChanged("VerifiedContactId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VerifiedEmail {
            get {
                return this.VerifiedEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.VerifiedEmailField, value) != true)) {
                    this.VerifiedEmailField = value;
                    this.RaisePropertyChanged("VerifiedEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VerifiedName {
            get {
                return this.VerifiedNameField;
            }
            set {
                if ((object.ReferenceEquals(this.VerifiedNameField, value) != true)) {
                    this.VerifiedNameField = value;
                    this.RaisePropertyChanged("VerifiedName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VerifiedTime {
            get {
                return this.VerifiedTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.VerifiedTimeField, value) != true)) {
                    this.VerifiedTimeField = value;
                    this.RaisePropertyChanged("VerifiedTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WOEmployeeId {
            get {
                return this.WOEmployeeIdField;
            }
            set {
                if ((object.ReferenceEquals(this.WOEmployeeIdField, value) != true)) {
                    this.WOEmployeeIdField = value;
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
