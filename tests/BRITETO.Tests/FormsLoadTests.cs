/*
 * Opens every concrete form and container control of the library and program assemblies once. Each
 * one gets a fresh TP80A printer on the StandIn over TCP. Errors are gathered per type, so a
 * single assertion at the end lists them all. Create picks a constructor by what the type offers
 * and then calls SetPrinter when the type has one.
 */
namespace BRITETO.Tests
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using BRITETO.Printer;
    using Xunit;

    public class FormsLoadTests
    {
        /// <summary>
        /// Every form and user control of the program and the library loads its resources and
        /// opens with a printer on the stand-in.
        /// </summary>
        [Fact]
        public void EveryFormOpens()
        {
            using (StandIn standIn = new StandIn())
            {
                // Every non-abstract ContainerControl subtype of both assemblies, forms and user
                // controls alike.
                Type[] types = typeof(BasePrinter).Assembly.GetTypes().Concat(typeof(JalnoTra.FormFunctionTest).Assembly.GetTypes())
                    .Where(t => typeof(ContainerControl).IsAssignableFrom(t) && !t.IsAbstract).ToArray();
                // Guards against a filter that matches nothing, which would let the loop pass
                // without testing anything.
                Assert.NotEmpty(types);
                var failures = new System.Collections.Generic.List<string>();
                foreach (Type type in types)
                {
                    // A new printer per type, closed afterwards, so one control's port state does
                    // not carry over to the next.
                    BasePrinter printer = standIn.Tcp("TP80A");
                    Control control = Create(type, printer);
                    // Types with none of the three accepted constructors are skipped.
                    if (control == null) continue;
                    // A control that is not a form is placed in a new empty form to be shown.
                    UI ui = UI.Open(control as Form ?? new Form { Controls = { control } });
                    // Each report line holds the type name, the first line of the exception text
                    // and the third line of its stack trace.
                    if (ui.Errors.Count > 0) failures.Add(type.Name + ": " + ui.Errors[0].ToString().Split('\n').FirstOrDefault() + ui.Errors[0].StackTrace?.Split('\n').Skip(2).FirstOrDefault());
                    printer.ClosePort();
                }
                Assert.True(failures.Count == 0, string.Join("\n", failures));
            }
        }

        private static Control Create(Type type, BasePrinter printer)
        {
            // Constructors are tried in this order: none, a BasePrinter, then a culture name
            // string, "en-US".
            var ctor = type.GetConstructor(Type.EmptyTypes);
            Control control;
            if (ctor != null) control = (Control)ctor.Invoke(null);
            else if (type.GetConstructor(new[] { typeof(BasePrinter) }) != null) control = (Control)Activator.CreateInstance(type, printer);
            else if (type.GetConstructor(new[] { typeof(string) }) != null) control = (Control)Activator.CreateInstance(type, "en-US");
            else return null;
            // The first public SetPrinter whose first parameter is a BasePrinter; any further
            // parameters get a new instance of their type from Activator.
            var setPrinter = type.GetMethods().FirstOrDefault(m => m.Name == "SetPrinter" && m.GetParameters()[0].ParameterType == typeof(BasePrinter));
            if (setPrinter != null) setPrinter.Invoke(control, setPrinter.GetParameters().Select(p => p.ParameterType == typeof(BasePrinter) ? printer : Activator.CreateInstance(p.ParameterType)).ToArray());
            return control;
        }
    }
}
