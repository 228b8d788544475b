namespace PVcloud.WebReference {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public partial class AmmeterInfo {
        
        private int ammeterIdField;
        
        private int psIdField;
        
        private string noField;
        
        private string modelField;
        
        private string snField;
        
        private string customNameField;
        
        private string statusField;
        
        private string peakField;
        
        private string vallyField;
        
        private string drawField;
        
        private string sharpField;
        
        private string getdatetimeField;

        private string availableCapField;

        public int AmmeterId {
            get {
                return this.ammeterIdField;
            }
            set {
                this.ammeterIdField = value;
            }
        }
        
        public int PsId {
            get {
                return this.psIdField;
            }
            set {
                this.psIdField = value;
            }
        }
        
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        public string SN {
            get {
                return this.snField;
            }
            set {
                this.snField = value;
            }
        }
        
        public string CustomName {
            get {
                return this.customNameField;
            }
            set {
                this.customNameField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string Peak {
            get {
                return this.peakField;
            }
            set {
                this.peakField = value;
            }
        }
        
        public string Vally {
            get {
                return this.vallyField;
            }
            set {
                this.vallyField = value;
            }
        }
        
        public string Draw {
            get {
                return this.drawField;
            }
            set {
                this.drawField = value;
            }
        }
        
        public string Sharp {
            get {
                return this.sharpField;
            }
            set {
                this.sharpField = value;
            }
        }
        
        public string getdatetime {
            get {
                return this.getdatetimeField;
            }
            set {
                this.getdatetimeField = value;
            }
        }

        public string AvailableCap {
            get {
                return this.availableCapField;
            }
            set {
                this.availableCapField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public partial class SwitchInfo {
        
        private int switchIdField;
        
        private int psIdField;
        
        private string noField;
        
        private string modelField;
        
        private string snField;
        
        private string customNameField;
        
        private string statusField;
        
        private string getdatetimeField;
        
        public int SwitchId {
            get {
                return this.switchIdField;
            }
            set {
                this.switchIdField = value;
            }
        }
        
        public int PsId {
            get {
                return this.psIdField;
            }
            set {
                this.psIdField = value;
            }
        }
        
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        public string SN {
            get {
                return this.snField;
            }
            set {
                this.snField = value;
            }
        }
        
        public string CustomName {
            get {
                return this.customNameField;
            }
            set {
                this.customNameField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string getdatetime {
            get {
                return this.getdatetimeField;
            }
            set {
                this.getdatetimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public partial class EnvInfo {
        
        private string noField;
        
        private string modelField;
        
        private string snField;
        
        private string customNameField;
        
        private string statusField;
        
        private int psIdField;
        
        private int deviceIdField;
        
        private string dateField;
        
        private double valueField;

        private string sur_temField;

        private string humidityField;

        private string pressureField;

        private string rainfallField;

        private string soil_temField;

        private string soil_humidityField;

        private string battery_temField;

        private string windSpeedField;

        private string windDirectionField;

        private string irrField;

        private string totalrdField;

        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        public string SN {
            get {
                return this.snField;
            }
            set {
                this.snField = value;
            }
        }
        
        public string CustomName {
            get {
                return this.customNameField;
            }
            set {
                this.customNameField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public int PsId {
            get {
                return this.psIdField;
            }
            set {
                this.psIdField = value;
            }
        }
        
        public int deviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        public string date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        public double value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public string Sur_tem {
            get {
                return this.sur_temField;
            }
            set {
                this.sur_temField = value;
            }
        }

        public string Humidity {
            get {
                return this.humidityField;
            }
            set {
                this.humidityField = value;
            }
        }

        public string Pressure {
            get {
                return this.pressureField;
            }
            set {
                this.pressureField = value;
            }
        }

        public string Rainfall {
            get {
                return this.rainfallField;
            }
            set {
                this.rainfallField = value;
            }
        }

        public string Soil_tem {
            get {
                return this.soil_temField;
            }
            set {
                this.soil_temField = value;
            }
        }

        public string Soil_humidity {
            get {
                return this.soil_humidityField;
            }
            set {
                this.soil_humidityField = value;
            }
        }

        public string Battery_tem {
            get {
                return this.battery_temField;
            }
            set {
                this.battery_temField = value;
            }
        }

        public string WindSpeed {
            get {
                return this.windSpeedField;
            }
            set {
                this.windSpeedField = value;
            }
        }

        public string WindDirection {
            get {
                return this.windDirectionField;
            }
            set {
                this.windDirectionField = value;
            }
        }

        public string irr {
            get {
                return this.irrField;
            }
            set {
                this.irrField = value;
            }
        }

        public string Totalrd {
            get {
                return this.totalrdField;
            }
            set {
                this.totalrdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public partial class InverterInfo {
        
        private int inverterIdField;
        
        private int psIdField;
        
        private string noField;
        
        private string modelField;
        
        private string snField;
        
        private string customNameField;
        
        private string statusField;
        
        private string lastTimeField;
        
        private string daypacField;
        
        private string totalpacField;
        
        public int InverterId {
            get {
                return this.inverterIdField;
            }
            set {
                this.inverterIdField = value;
            }
        }
        
        public int PsId {
            get {
                return this.psIdField;
            }
            set {
                this.psIdField = value;
            }
        }
        
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        public string SN {
            get {
                return this.snField;
            }
            set {
                this.snField = value;
            }
        }
        
        public string CustomName {
            get {
                return this.customNameField;
            }
            set {
                this.customNameField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string LastTime {
            get {
                return this.lastTimeField;
            }
            set {
                this.lastTimeField = value;
            }
        }
        
        public string daypac {
            get {
                return this.daypacField;
            }
            set {
                this.daypacField = value;
            }
        }
        
        public string totalpac {
            get {
                return this.totalpacField;
            }
            set {
                this.totalpacField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public partial class PsInfo {
        
        private int psIdField;
        
        private string nameField;
        
        private string enameField;
        
        private string capacityField;
        
        private string cityField;
        
        private string type1Field;
        
        private string type2Field;
        
        private string statusField;
        
        private string photoFileField;
        
        private string pacField;
        
        private string dayProfitField;
        
        private string totalProfitField;
        
        private double incomeField;
        
        private string powerField;
        
        private string yearPacField;
        
        private string monthPacField;
        
        private string dayPacField;
        
        private string totalPacField;
        
        private string cO2Field;
        
        private string sO2Field;
        
        private string smokeField;
        
        private string nOXField;
        
        private string coalField;
        
        private string pmuModelField;
        
        private string inverterBrandField;
        
        private string inverterModelField;
        
        private string cityIdField;
        
        private string cityNameField;
        
        private string buildDateField;

        private string sunHourField;

        private string sourceField;

        public int PsId {
            get {
                return this.psIdField;
            }
            set {
                this.psIdField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Ename {
            get {
                return this.enameField;
            }
            set {
                this.enameField = value;
            }
        }
        
        public string Capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }

        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string Type1 {
            get {
                return this.type1Field;
            }
            set {
                this.type1Field = value;
            }
        }
        
        public string Type2 {
            get {
                return this.type2Field;
            }
            set {
                this.type2Field = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string PhotoFile {
            get {
                return this.photoFileField;
            }
            set {
                this.photoFileField = value;
            }
        }
        
        public string pac {
            get {
                return this.pacField;
            }
            set {
                this.pacField = value;
            }
        }
        
        public string DayProfit {
            get {
                return this.dayProfitField;
            }
            set {
                this.dayProfitField = value;
            }
        }
        
        public string TotalProfit {
            get {
                return this.totalProfitField;
            }
            set {
                this.totalProfitField = value;
            }
        }
        
        public double income {
            get {
                return this.incomeField;
            }
            set {
                this.incomeField = value;
            }
        }
        
        public string Power {
            get {
                return this.powerField;
            }
            set {
                this.powerField = value;
            }
        }
        
        public string YearPac {
            get {
                return this.yearPacField;
            }
            set {
                this.yearPacField = value;
            }
        }
        
        public string MonthPac {
            get {
                return this.monthPacField;
            }
            set {
                this.monthPacField = value;
            }
        }
        
        public string DayPac {
            get {
                return this.dayPacField;
            }
            set {
                this.dayPacField = value;
            }
        }
        
        public string TotalPac {
            get {
                return this.totalPacField;
            }
            set {
                this.totalPacField = value;
            }
        }
        
        public string CO2 {
            get {
                return this.cO2Field;
            }
            set {
                this.cO2Field = value;
            }
        }
        
        public string SO2 {
            get {
                return this.sO2Field;
            }
            set {
                this.sO2Field = value;
            }
        }
        
        public string Smoke {
            get {
                return this.smokeField;
            }
            set {
                this.smokeField = value;
            }
        }
        
        public string NOX {
            get {
                return this.nOXField;
            }
            set {
                this.nOXField = value;
            }
        }
        
        public string Coal {
            get {
                return this.coalField;
            }
            set {
                this.coalField = value;
            }
        }
        
        public string PmuModel {
            get {
                return this.pmuModelField;
            }
            set {
                this.pmuModelField = value;
            }
        }
        
        public string InverterBrand {
            get {
                return this.inverterBrandField;
            }
            set {
                this.inverterBrandField = value;
            }
        }
        
        public string InverterModel {
            get {
                return this.inverterModelField;
            }
            set {
                this.inverterModelField = value;
            }
        }
        
        public string CityId {
            get {
                return this.cityIdField;
            }
            set {
                this.cityIdField = value;
            }
        }
        
        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }

        public string BuildDate {
            get {
                return this.buildDateField;
            }
            set {
                this.buildDateField = value;
            }
        }

        public string SunHour {
            get {
                return this.sunHourField;
            }
            set {
                this.sunHourField = value;
            }
        }

        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
    }
}
