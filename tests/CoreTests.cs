using System;
using System.Reflection;
using Seltevel.ApplicationServices;
using Seltevel.Global;
using Seltevel.GraphicsSystem;
using Seltevel.Licensing;
using Seltevel.Runtime;
using Teigha.DatabaseServices;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Seltevel's core: the licence check, property access by name, native status checks, the
    /// graphics manager's events and the user configuration.
    /// </summary>
    public unsafe class CoreTests
    {
        [Fact]
        public void LicenseCheckRefusesEveryFeature()
        {
            foreach (LicensedFeature feature in Enum.GetValues(typeof(LicensedFeature)))
                Assert.False(License.IsFeatureAvailable(feature));
        }

        private static readonly MethodInfo s_validate = typeof(PropertyAccessor).GetMethod("ValidatePropertyName",
            new[] { typeof(string).MakeByRefType(), typeof(bool).MakeByRefType() });

        /// <summary>
        /// Validates a name as the dynamic binder does: the name goes in by reference and comes
        /// back as the full name.
        /// </summary>
        private static bool Validate(PropertyAccessor accessor, ref string name, out bool isReadOnly)
        {
            object[] args = { name, false };
            bool found = (bool)s_validate.Invoke(accessor, args);
            name = (string)args[0];
            isReadOnly = (bool)args[1];
            return found;
        }

        [Fact]
        public void PropertyNamesTakeTheNamespaceSuffixAndUnknownNamesAreRefused()
        {
            using (PropertyAccessor accessor = PropertyService.CreateAccessor(ObjectId.Null, "ns"))
            {
                Assert.Equal("ns", accessor.Namespace);
                string name = "Width";
                bool isReadOnly;
                Assert.False(Validate(accessor, ref name, out isReadOnly));
                Assert.Equal("Width~ns", name);
                Assert.True(isReadOnly);

                // A suffix already there, in any case, is not doubled.
                name = "Width~NS";
                Validate(accessor, ref name, out isReadOnly);
                Assert.Equal("Width~ns", name);

                Assert.Empty(accessor.QualifiedPropertyNames);
                Assert.Throws<MissingMemberException>(() => accessor.GetValue("Width"));
                Assert.Throws<MissingMemberException>(() => accessor.SetValue("Width", 1.0));
            }
            using (PropertyAccessor accessor = PropertyService.CreateAccessor(ObjectId.Null))
            {
                string name = "Width~ns";
                bool isReadOnly;
                Validate(accessor, ref name, out isReadOnly);
                Assert.Equal("Width~ns", name);
            }
        }

        [Fact]
        public void CheckErrStatThrowsForAFailingStatusOnly()
        {
            CyvivikInterop.CheckErrStat(Acad.ErrorStatus.eOk);
            Exception e = Assert.Throws<Exception>(() => CyvivikInterop.CheckErrStat(Acad.ErrorStatus.eNotApplicable));
            Assert.StartsWith("CYVIVIK Error: 3", e.Message);
        }

        private static unsafe Manager NewManager()
        {
            return new Manager((AcApDocument*)null);
        }

        private static bool HasReactor(Manager manager)
        {
            object reactor = typeof(Manager).GetField("m_gsReactor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(manager);
            return Pointer.Unbox(reactor) != null;
        }

        [Fact]
        public void ManagerRaisesViewEventsAndKeepsItsReactorWhileAnEventIsSubscribed()
        {
            Manager manager = NewManager();
            Assert.False(HasReactor(manager));

            object sender = null;
            ViewEventArgs received = null;
            ViewWasCreatedEventHandler created = (s, e) => { sender = s; received = e; };
            ViewWasUpdatedEventHandler updated = (s, e) => { };
            manager.ViewWasCreated += created;
            manager.ViewWasUpdated += updated;
            Assert.True(HasReactor(manager));

            ViewEventArgs args = new ViewEventArgs();
            manager.FireViewWasCreated(args);
            Assert.Same(manager, sender);
            Assert.Same(args, received);

            // Both events hold a reference: the reactor stays until the last one goes.
            manager.ViewWasCreated -= created;
            Assert.True(HasReactor(manager));
            manager.ViewWasUpdated -= updated;
            Assert.False(HasReactor(manager));

            received = null;
            manager.FireViewWasCreated(args);
            Assert.Null(received);
        }

        [Fact]
        public void ConfigurationSectionWritesAndReadsPropertiesByPath()
        {
            IConfigurationSection profile = Application.UserConfigurationManager.OpenCurrentProfile();
            Assert.Null(profile.OpenSubsection("CoreTestsMissing/"));
            IConfigurationSection section = profile.CreateSubsection("CoreTests/");
            Assert.Equal(7, section.ReadProperty("Width", 7));
            section.WriteProperty("Width", 12);
            Assert.Equal(12, section.ReadProperty("Width", 7));
            Assert.Equal(12, profile.OpenSubsection("CoreTests/").ReadProperty("Width", 7));
        }
    }
}
