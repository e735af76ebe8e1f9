namespace BaseCalculator.Test {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using BaseCalculator;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>Доступ к типу " BaseCalculator.AnalaizerClass".</summary>
    [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTestGeneration", "1.0.0.0")]
    [DebuggerStepThrough()]
    internal class BaseCalculator_AnalaizerClassAccessor : BaseAccessor {
        
        protected static PrivateType m_privateType = new PrivateType("BaseCalculator", "BaseCalculator.AnalaizerClass");
        
        /// <summary>Создать новый BaseCalculator_AnalaizerClassAccessor для неявно созданного закрытого типа.</summary>
        internal BaseCalculator_AnalaizerClassAccessor(object target) : 
                base(target, m_privateType) {
        }
        internal static int erposition {
            get {
                int ret = ((int)(m_privateType.GetStaticField("erposition")));
                return ret;
            }
            set {
                m_privateType.SetStaticField("erposition", value);
            }
        }

        /// <summary>Аксессор для статического метода &quot;CheckCurrency&quot;</summary>
        internal static bool CheckCurrency() {
            object[] paramValues = new object[0];
            bool ret = ((bool)(m_privateType.InvokeStatic("CheckCurrency", new System.Type[0], paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Format&quot;</summary>
        internal static string Format() {
            object[] paramValues = new object[0];
            string ret = ((string)(m_privateType.InvokeStatic("Format", new System.Type[0], paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;CreateStack&quot;</summary>
        internal static ArrayList CreateStack() {
            object[] paramValues = new object[0];
            ArrayList ret = ((ArrayList)(m_privateType.InvokeStatic("CreateStack", new System.Type[0], paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;RunEstimate&quot;</summary>
        internal static string RunEstimate() {
            object[] paramValues = new object[0];
            string ret = ((string)(m_privateType.InvokeStatic("RunEstimate", new System.Type[0], paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Estimate&quot;</summary>
        internal static string Estimate() {
            object[] paramValues = new object[0];
            string ret = ((string)(m_privateType.InvokeStatic("Estimate", new System.Type[0], paramValues)));
            return ret;
        }

        internal static string expression {
            get {
                string ret = ((string)(m_privateType.GetStaticField("expression")));
                return ret;
            }
            set {
                m_privateType.SetStaticField("expression", value);
            }
        }
        
        internal static System.Collections.ArrayList opz {
            get {
                System.Collections.ArrayList ret = ((System.Collections.ArrayList)(m_privateType.GetStaticField("opz")));
                return ret;
            }
            set {
                m_privateType.SetStaticField("opz", value);
            }
        }
        
        internal static bool ShowMessage {
            get {
                bool ret = ((bool)(m_privateType.GetStaticField("ShowMessage")));
                return ret;
            }
            set {
                m_privateType.SetStaticField("ShowMessage", value);
            }
        }
        
        /// <summary>Создает экземпляр закрытого типа.</summary>
        internal static object CreatePrivate() {
            PrivateObject p = new PrivateObject("BaseCalculator", "BaseCalculator.AnalaizerClass");
            return p.Target;
        }
    }
}
