/*
 * WCF-style response shapes. WCFBaseResponse supplies ResponseCode and ErrorDescription as
 * strings, and WCFResponse holds a WCFProperty list. The Test models cover four node shapes: a
 * single value, a list of values, a nested object and a list of objects.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.Common
{
    public class WCFBaseResponse
    {
        /// <summary>
        /// Json.NET writes lower Order values first, so these two fields lead the JSON ahead of
        /// derived-class properties that set no Order.
        /// </summary>
        [JsonProperty(Order = -3)]
        public string ResponseCode { get; set; }
        
        [JsonProperty(Order = -2)]
        public string ErrorDescription { get; set; }
    }

    public class WCFResponse
    {
        public List<WCFProperty> PropertyList { get; set; }
    }

    public class TestInputModel
    {
        public string NodeAsValue { get; set; }
        public List<string> NodeAsListValue { get; set; }
        public TestObject NodeAsPropertyList { get; set; }
        public List<TestObject> NodeAsListOfPropertyList { get; set; }
    }

    public class TestObject
    {
        public string ID { get; set; }
        public string Comment { get; set; }
    }

    /// <summary>
    /// Repeats the input shapes with ResponseCode and ErrorDescription added directly; it doesn't
    /// derive from WCFBaseResponse, so those two fields get no JSON ordering.
    /// </summary>
    public class TestOutputModel
    {
        public string ResponseCode { get; set; }
        public string ErrorDescription { get; set; }
        public string NodeAsValue { get; set; }
        public List<string> NodeAsListValue { get; set; }
        public TestObject NodeAsPropertyList { get; set; }
        public List<TestObject> NodeAsListOfPropertyList { get; set; }
    }
}
