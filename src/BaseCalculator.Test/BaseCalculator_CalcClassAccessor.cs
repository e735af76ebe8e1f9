namespace BaseCalculator.Test {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using BaseCalculator;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>Доступ к типу " BaseCalculator.CalcClass".</summary>
    [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTestGeneration", "1.0.0.0")]
    [DebuggerStepThrough()]
    internal class BaseCalculator_CalcClassAccessor : BaseAccessor {
        
        protected static PrivateType m_privateType = new PrivateType("BaseCalculator", "BaseCalculator.CalcClass");
        
        /// <summary>Создать новый BaseCalculator_CalcClassAccessor для неявно созданного закрытого типа.</summary>
        internal BaseCalculator_CalcClassAccessor(object target) : 
                base(target, m_privateType) {
        }
        
        internal static string _lastError {
            get {
                string ret = ((string)(m_privateType.GetStaticField("_lastError")));
                return ret;
            }
            set {
                m_privateType.SetStaticField("_lastError", value);
            }
        }

        /// <summary>Аксессор для статического свойства &quot;lastError&quot;</summary>
        internal static string lastError {
            get {
                string ret = ((string)(m_privateType.GetStaticProperty("lastError")));
                return ret;
            }
        }
        
        /// <summary>Аксессор для статического свойства &quot;Pi&quot;</summary>
        internal static double Pi {
            get {
                double ret = ((double)(m_privateType.GetStaticProperty("Pi")));
                return ret;
            }
        }

        /// <summary>Аксессор для статического свойства &quot;E&quot;</summary>
        internal static double E {
            get {
                double ret = ((double)(m_privateType.GetStaticProperty("E")));
                return ret;
            }
        }
        
        /// <summary>Аксессор для статического метода &quot;Sinus&quot;</summary>
        internal static double Sinus(double x) {
            object[] paramValues = new object[] {
                    x};
            double ret = ((double)(m_privateType.InvokeStatic("Sinus", new System.Type[] {
                            typeof(double)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Cosinus&quot;</summary>
        internal static double Cosinus(double x) {
            object[] paramValues = new object[] {
                    x};
            double ret = ((double)(m_privateType.InvokeStatic("Cosinus", new System.Type[] {
                            typeof(double)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Thangens&quot;</summary>
        internal static double Thangens(double x) {
            object[] paramValues = new object[] {
                    x};
            double ret = ((double)(m_privateType.InvokeStatic("Thangens", new System.Type[] {
                            typeof(double)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Cothangens&quot;</summary>
        internal static double Cothangens(double x) {
            object[] paramValues = new object[] {
                    x};
            double ret = ((double)(m_privateType.InvokeStatic("Cothangens", new System.Type[] {
                            typeof(double)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Exp&quot;</summary>
        internal static double Exp(double x) {
            object[] paramValues = new object[] {
                    x};
            double ret = ((double)(m_privateType.InvokeStatic("Exp", new System.Type[] {
                            typeof(double)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Power&quot;</summary>
        internal static double Power(double x, double y) {
            object[] paramValues = new object[] {
                    x,
                    y};
            double ret = ((double)(m_privateType.InvokeStatic("Power", new System.Type[] {
                            typeof(double),
                            typeof(double)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Add&quot;</summary>
        internal static int Add(long a, long b) {
            object[] paramValues = new object[] {
                    a,
                    b};
            int ret = ((int)(m_privateType.InvokeStatic("Add", new System.Type[] {
                            typeof(long),
                            typeof(long)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Sub&quot;</summary>
        internal static int Sub(long a, long b) {
            object[] paramValues = new object[] {
                    a,
                    b};
            int ret = ((int)(m_privateType.InvokeStatic("Sub", new System.Type[] {
                            typeof(long),
                            typeof(long)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Mult&quot;</summary>
        internal static int Mult(long a, long b) {
            object[] paramValues = new object[] {
                    a,
                    b};
            int ret = ((int)(m_privateType.InvokeStatic("Mult", new System.Type[] {
                            typeof(long),
                            typeof(long)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Div&quot;</summary>
        internal static int Div(long a, long b) {
            object[] paramValues = new object[] {
                    a,
                    b};
            int ret = ((int)(m_privateType.InvokeStatic("Div", new System.Type[] {
                            typeof(long),
                            typeof(long)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Mod&quot;</summary>
        internal static int Mod(long a, long b) {
            object[] paramValues = new object[] {
                    a,
                    b};
            int ret = ((int)(m_privateType.InvokeStatic("Mod", new System.Type[] {
                            typeof(long),
                            typeof(long)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;ABS&quot;</summary>
        internal static int ABS(long a) {
            object[] paramValues = new object[] {
                    a};
            int ret = ((int)(m_privateType.InvokeStatic("ABS", new System.Type[] {
                            typeof(long)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;IABS&quot;</summary>
        internal static int IABS(long a) {
            object[] paramValues = new object[] {
                    a};
            int ret = ((int)(m_privateType.InvokeStatic("IABS", new System.Type[] {
                            typeof(long)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Cube&quot;</summary>
        internal static double Cube(double x) {
            object[] paramValues = new object[] {
                    x};
            double ret = ((double)(m_privateType.InvokeStatic("Cube", new System.Type[] {
                            typeof(double)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Square&quot;</summary>
        internal static double Square(double x) {
            object[] paramValues = new object[] {
                    x};
            double ret = ((double)(m_privateType.InvokeStatic("Square", new System.Type[] {
                            typeof(double)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Lg&quot;</summary>
        internal static double Lg(double x) {
            object[] paramValues = new object[] {
                    x};
            double ret = ((double)(m_privateType.InvokeStatic("Lg", new System.Type[] {
                            typeof(double)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Ln&quot;</summary>
        internal static double Ln(double x) {
            object[] paramValues = new object[] {
                    x};
            double ret = ((double)(m_privateType.InvokeStatic("Ln", new System.Type[] {
                            typeof(double)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Reciprocal&quot;</summary>
        internal static double Reciprocal(double x) {
            object[] paramValues = new object[] {
                    x};
            double ret = ((double)(m_privateType.InvokeStatic("Reciprocal", new System.Type[] {
                            typeof(double)}, paramValues)));
            return ret;
        }
        
        /// <summary>Аксессор для статического метода &quot;Factor&quot;</summary>
        internal static long Factor(int n) {
            object[] paramValues = new object[] {
                    n};
            long ret = ((long)(m_privateType.InvokeStatic("Factor", new System.Type[] {
                            typeof(int)}, paramValues)));
            return ret;
        }
        
        /// <summary>Создает экземпляр закрытого типа.</summary>
        internal static object CreatePrivate() {
            PrivateObject p = new PrivateObject("BaseCalculator", "BaseCalculator.CalcClass");
            return p.Target;
        }
    }

    [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTestGeneration", "1.0.0.0")]
    [DebuggerStepThrough()]
    internal class BaseAccessor {
        
        protected PrivateObject m_privateObject;

        /// <summary>Создать новый BaseAccessor для неявно созданного закрытого типа.</summary>
        protected BaseAccessor(object target, PrivateType type) {
            m_privateObject = new PrivateObject(target, type);
        }
        
        /// <summary>Создать новый BaseAccessor для статического типа.</summary>
        protected BaseAccessor(PrivateType type) : 
                this(null, type) {
        }

        internal virtual object Target {
            get {
                return m_privateObject.Target;
            }
        }

        public override string ToString() {
            return Target.ToString();
        }
        
        public override bool Equals(object obj) {
            if (typeof(BaseAccessor).IsInstanceOfType(obj)) {
                obj = ((BaseAccessor)obj).Target;
            }
            return Target.Equals(obj);
        }
        
        public override int GetHashCode() {
            return Target.GetHashCode();
        }
    }
}
