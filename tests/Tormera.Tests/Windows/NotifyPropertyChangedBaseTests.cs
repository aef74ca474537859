/*
 * Checks that SetField of NotifyPropertyChangedBase raises PropertyChanged, with the property's
 * name, only when the new value differs from the field's.
 */
using System.Collections.Generic;
using Galtetia.Windows;
using Xunit;

namespace Tormera.Tests.Windows
{
    public class NotifyPropertyChangedBaseTests
    {
        private class Sample : NotifyPropertyChangedBase
        {
            private string _name;
            public string Name { get => _name; set => SetField(ref _name, value); }
        }

        [Fact]
        public void SetFieldRaisesOnlyWhenTheValueChanges()
        {
            var sample = new Sample();
            var raised = new List<string>();
            sample.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            sample.Name = "a";
            // Setting the same value again must raise nothing, so three sets give two events.
            sample.Name = "a";
            sample.Name = "b";

            Assert.Equal(new[] { "Name", "Name" }, raised);
        }
    }
}
