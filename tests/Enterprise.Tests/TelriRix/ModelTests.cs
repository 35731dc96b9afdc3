/*
 * Checks how CustomsDeclarationForCheckCmcode.ComboxSetValues copies JSON fields into its
 * selection properties and raises PropertyChanged.
 */
using System.Collections.Generic;
using TelriRix.Model;
using Xunit;

namespace Enterprise.Tests.TelriRix
{
    public class ModelTests
    {
        [Fact]
        public void ComboxSetValues_fills_the_chosen_code_then_the_combo_value()
        {
            var row = new CustomsDeclarationForCheckCmcode();
            var changed = new List<string>();
            row.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            // ZL_SP_ID "2" becomes selectedIndex_Kzm 2, and tsl "13" becomes the decimal 13.
            row.ComboxSetValues("{\"cmcode\":\"8471\",\"tsl\":\"13\",\"cmname\":\"电脑\",\"cmsz\":\"x\",\"ZL_SP_ID\":\"2\"}", "8471");

            Assert.Equal("8471", row.cmcode_EffectiveSelected);
            Assert.Equal(13m, row.tsl_EffectiveSelected);
            Assert.Equal("电脑", row.cmname_EffectiveSelected);
            Assert.Equal("x", row.cmsz_EffectiveSelected);
            Assert.Equal(2, row.selectedIndex_Kzm);
            Assert.Equal("8471", row.Cmocde_Value);
            // Six change notifications are raised, ending with Cmocde_Value.
            Assert.Equal("Cmocde_Value", changed[changed.Count - 1]);
            Assert.Equal(6, changed.Count);
        }

        [Fact]
        public void ComboxSetValues_keeps_values_for_missing_keys_and_ignores_null_input()
        {
            var row = new CustomsDeclarationForCheckCmcode { cmname_EffectiveSelected = "旧", tsl_EffectiveSelected = 9m };

            row.ComboxSetValues("{\"tsl\":\"\"}", "v");
            // An empty tsl gives 0, while cmname, absent from the JSON, keeps its earlier value.
            Assert.Equal(0m, row.tsl_EffectiveSelected);
            Assert.Equal("旧", row.cmname_EffectiveSelected);

            row.ComboxSetValues(null, "w");
            row.ComboxSetValues("{\"cmname\":\"新\"}", null);
            // A null JSON or a null value leaves the row unchanged: Cmocde_Value stays "v" and
            // cmname stays 旧.
            Assert.Equal("v", row.Cmocde_Value);
            Assert.Equal("旧", row.cmname_EffectiveSelected);
        }
    }
}
