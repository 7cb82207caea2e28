/*
 * Seven empty classes, each marked serializable and mapped by SoapTypeAttribute to the estimator's
 * XML namespace, so the SOAP serializer can write and read their type names even though no data
 * travels in them.
 */
namespace QuareTix.WebServices.CleanPowerFinance {
    // Data types of the estimator service that DetailedResultSet and Result_NetCostDetail name;
    // nothing reads their members.

    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.clean-power.com/estimator")]
    public class NetCostDetail {
    }

    /// <summary>
    /// Every class here has no members and repeats the same two attributes; another result type of
    /// this service takes the same pair, so that its namespace matches the others.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.clean-power.com/estimator")]
    public class Result_SimplePaybackAlternate {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.clean-power.com/estimator")]
    public class Result_EmissionsReduction {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.clean-power.com/estimator")]
    public class Result_MonthlyUtilityBill {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.clean-power.com/estimator")]
    public class Result_MonthlyLoad {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.clean-power.com/estimator")]
    public class Result_HourlyLoad {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.clean-power.com/estimator")]
    public class Result_MonthlyShading {
    }
}
