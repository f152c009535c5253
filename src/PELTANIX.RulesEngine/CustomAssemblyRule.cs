using System;
using System.Reflection;
using System.Xml.Linq;

namespace PELTANIX.RulesEngine
{
    /// <summary>
    /// Rule that calls a method named in its assembly information
    /// </summary>
    public class CustomAssemblyRule
    {
        /// <summary>
        /// Calls the method named by AssemblyName, TypeName and MethodName and returns its result
        /// </summary>
        /// <param name="assemblyInformation">the AssemblyInformation element</param>
        /// <param name="parameters">arguments of the method</param>
        /// <returns>the method's result: true when the rule holds</returns>
        public bool Validate(XElement assemblyInformation, object[] parameters)
        {
            Assembly assembly = Assembly.Load((string)assemblyInformation.Element("AssemblyName"));
            Type type = assembly.GetType((string)assemblyInformation.Element("TypeName"), true);
            MethodInfo method = type.GetMethod((string)assemblyInformation.Element("MethodName"));
            object instance = method.IsStatic ? null : Activator.CreateInstance(type);

            return (bool)method.Invoke(instance, parameters);
        }
    }
}
