/*
 * SvLog with no additions; it offers only the assembly-and-type constructor.
 */
using System;
using System.Reflection;
using log4net;
using log4net.Repository.Hierarchy;

namespace ElvoNo.Logging
{
    public class TypedLogger : SvLog
    {
        public TypedLogger(Assembly assembly, Type type) : base(assembly, type)
        {
        }
    }
}
