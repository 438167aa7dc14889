/*
 * xUnit tests on the static string resource class: each public static string property must return
 * non-blank text, a culture with no resources must give the neutral text, and a field message must
 * take its argument. The culture test changes shared static state and resets it afterward.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using ePractice.Resources;
using Xunit;

namespace ePractice.Resources.Tests {
    public class CommonResStringsTests {

        [Fact]
        public void EveryMessageHasText() {
            var properties = typeof(CommonResStrings).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();
            // Adding or removing a message property breaks this exact count.
            Assert.Equal(159, properties.Count);
            var missing = properties.Where(p => string.IsNullOrWhiteSpace((string)p.GetValue(null))).Select(p => p.Name);
            Assert.Empty(missing);
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutralText() {
            string neutral = CommonResStrings.IDS_SAVE_Q;
            try {
                CommonResStrings.Culture = new CultureInfo("fr-FR");
                Assert.Equal(neutral, CommonResStrings.IDS_SAVE_Q);
            } finally {
                // Restores the shared static Culture even on failure, so other tests are
                // unaffected.
                CommonResStrings.Culture = null;
            }
        }

        [Fact]
        public void FieldMessageTakesTheFieldName() {
            Assert.Contains("Surname", string.Format(CommonResStrings.IDS_VLD_NOEMTY_PAR, "Surname"));
        }
    }
}
