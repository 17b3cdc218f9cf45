/*
 * Shares Revit ParameterType values through static fields. The static constructor sets E through
 * H, partly from raw enum numbers. A through D are never assigned here, so they keep the enum's
 * zero value.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Quavevia.Licensing.ParameterTypes
{
    internal class ParameterTypeRegistry
    {
        public static ParameterType ParameterTypeA;

        public static ParameterType ParameterTypeB;

        public static ParameterType ParameterTypeC;

        public static ParameterType ParameterTypeD;

        public static ParameterType ParameterTypeE;

        public static ParameterType ParameterTypeF;

        public static ParameterType ParameterTypeG;

        public static ParameterType ParameterTypeH;

        static ParameterTypeRegistry()
        {
            // Casting a raw number to the enum compiles and runs even if that number has no named
            // ParameterType member.
            ParameterTypeE = (ParameterType)20;
            ParameterTypeF = ParameterType.Integer;
            ParameterTypeG = (ParameterType)172;
            ParameterTypeH = (ParameterType)19;
        }
    }
}
