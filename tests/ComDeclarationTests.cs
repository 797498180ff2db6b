/*
 * Checks the interop declarations of both assemblies by reflection. Every method an imported class
 * maps from its interfaces must carry the same DispId as the interface method, and each class must
 * be joined both ways to exactly one coclass interface. A class that names source interfaces must
 * also implement exactly one event interface whose attribute points back at that source and at a
 * provider that implements it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace Tests
{
    public class ComDeclarationTests
    {
        /// <summary>
        /// Gives null for a member without DispIdAttribute, so two members that both lack it
        /// compare equal.
        /// </summary>
        static int? DispIdOf(MemberInfo member) => member.GetCustomAttribute<DispIdAttribute>()?.Value;

        // The runtime reaches the engine by DispId and joins classes, coclass interfaces, event
        // interfaces and providers by these attributes alone, so a broken join compiles but fails
        // only against the engine.
        [Fact]
        public void EveryComClassKeepsItsDispIdsCoClassAndEventJoins()
        {
            var classes = new[] { typeof(RXCONVERTCOMLib.RxConverterClass), typeof(FenraLin.RxDocClass) }
                .SelectMany(t => t.Assembly.GetTypes())
                .Where(t => t.IsClass && t.IsImport)
                .ToList();
            // Pins the count, so an imported class added to or dropped from either assembly fails
            // here instead of going unchecked.
            Assert.Equal(4, classes.Count);

            foreach (Type cls in classes)
            {
                foreach (Type iface in cls.GetInterfaces())
                {
                    InterfaceMapping map = cls.GetInterfaceMap(iface);
                    for (int i = 0; i < map.InterfaceMethods.Length; i++)
                        Assert.True(DispIdOf(map.InterfaceMethods[i]) == DispIdOf(map.TargetMethods[i]),
                            $"{cls.Name}.{map.TargetMethods[i].Name} does not carry the DispId of {iface.Name}");
                }

                Type coClass = Assert.Single(cls.GetInterfaces(), i => i.IsDefined(typeof(CoClassAttribute)));
                Assert.Equal(cls, coClass.GetCustomAttribute<CoClassAttribute>().CoClass);
                // The coclass interface must also implement an interface that carries its own
                // GUID.
                Assert.Contains(coClass.GetInterfaces(), i => i.GUID == coClass.GUID);

                var sources = cls.GetCustomAttribute<ComSourceInterfacesAttribute>();
                if (sources == null)
                    continue;
                // The attribute's value lists type names separated by null characters, and only
                // the first is checked.
                Type source = cls.Assembly.GetType(sources.Value.Split('\0')[0]);
                Assert.True(source != null && source.IsInterface, $"{cls.Name} names no event interface of its assembly");
                Type events = Assert.Single(cls.GetInterfaces(), i => i.IsDefined(typeof(ComEventInterfaceAttribute)));
                var joined = events.GetCustomAttribute<ComEventInterfaceAttribute>();
                Assert.Equal(source, joined.SourceInterface);
                Assert.Contains(events, joined.EventProvider.GetInterfaces());
            }
        }
    }
}
