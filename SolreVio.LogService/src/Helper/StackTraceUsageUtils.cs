/*
 * Finds the class that should name a logger by inspecting call-stack frames. A frame counts only
 * when its method's assembly is none of three skipped ones: this log library, the assembly holding
 * string, and the assembly holding Debug. For a frame that counts, the method's declaring type is
 * the answer. GetClassType tries the given frame first. If that frame does not count, it captures
 * a fresh stack trace and returns the type of the first frame that counts, scanning from the
 * innermost frame outward.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace SolreVio.LogService.Helper
{
    public class StackTraceUsageUtils
    {
        /// <summary>
        /// Frames from these three assemblies are skipped, so a logger is never named after the
        /// logging code itself or after framework methods that call into it.
        /// </summary>
        private static readonly Assembly logServiceAssembly = typeof(StackTraceUsageUtils).Assembly;
        private static readonly Assembly mscorlibAssembly = typeof(string).Assembly;
        private static readonly Assembly systemAssembly = typeof(System.Diagnostics.Debug).Assembly;

        /// <summary>
        /// 从一个 StackTrace 上获取一个类的类型。
        /// </summary>
        /// <param name="stackTrace"></param>
        /// <returns></returns>
        static Type GetClassFullName(StackTrace stackTrace)
        {
            // Frames run innermost first, so the nearest caller outside the skipped assemblies
            // wins; null is returned when no frame qualifies.
            foreach (StackFrame stackFrame in stackTrace.GetFrames())
            {
                var type = LookupClassTypeFromStackFrame(stackFrame);
                if (type != null)
                {
                    return type;
                }
            }
            return null;
        }

        public static Type GetClassType(StackFrame stackFrame)
        {
            var type = LookupClassTypeFromStackFrame(stackFrame);
            if (type == null)
            {
                // The fresh trace starts inside this method, so its first frames belong to this
                // assembly and are skipped by the lookup.
                type = GetClassFullName(new StackTrace(false));
                return type;
            }
            return type;
        }

        /// <summary>
        /// 从一个 StackFrame 获取类型
        /// </summary>
        /// <param name="stackFrame"></param>
        /// <returns></returns>
        public static Type LookupClassTypeFromStackFrame(StackFrame stackFrame)
        {
            var method = GetStackMethod(stackFrame);
            if (method != null)
            {
                // The returned assembly serves only as a filter: null means the frame belongs to a
                // skipped assembly.
                if (LookupAssemblyFromMethod(method) != null)
                {
                    var type = GetStackFrameMethodClassType(method);
                    if (type != null)
                    {

                        return type;
                    }
                }
            }
            return null;
        }

        public static MethodBase GetStackMethod(StackFrame stackFrame)
        {
            if (stackFrame == null)
            {
                return null;
            }
            return stackFrame.GetMethod();
        }

        /// <summary>
        /// 从一个方法获取程序集
        /// </summary>
        /// <param name="method"></param>
        /// <returns></returns>
        public static Assembly LookupAssemblyFromMethod(MethodBase method)
        {
            // A method with no declaring type falls back to its module's assembly; a null method
            // yields a null assembly, which matches none of the three and is returned as null.
            var assembly = method?.DeclaringType?.Assembly ?? method?.Module?.Assembly;
            if (assembly == logServiceAssembly)
            {
                return null;
            }

            if (assembly == mscorlibAssembly)
            {
                return null;
            }

            if (assembly == systemAssembly)
            {
                return null;
            }
            return assembly;
        }

        /// <summary>
        /// 用 StackMethod 获取类型
        /// </summary>
        /// <param name="method"></param>
        /// <returns></returns>
        public static Type GetStackFrameMethodClassType(MethodBase method)
        {
            if (method == null)
            {
                return null;
            }
            return method.DeclaringType;
        }

    }
}
