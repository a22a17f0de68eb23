/*
 * Round-trips a firewall rule group entry through its CBOR marshaller and unmarshaller, and checks
 * both the decoded map and the rebuilt object. A firewall policy is also read from a map that
 * mixes known keys with unknown nested keys, null values, null list elements and empty maps. The
 * first test shows that unset members are left out of the written map. The second shows which
 * input shapes the reader keeps, skips or turns into null.
 */
using System.Collections.Generic;
using Amazon.NetworkFirewall.Model;
using Amazon.NetworkFirewall.Model.Internal.MarshallTransformations;
using Xunit;

namespace SYTERIO.Tests
{
    public class NetworkFirewallTests
    {
        [Fact]
        public void RuleGroupEntryIsWrittenToCborAndReadBack()
        {
            // Only some members are set. The second rule is left fully empty, so its written map
            // must come out with no keys.
            var entry = new FirewallRuleGroupEntry
            {
                Priority = 3,
                ResourceArn = "arn:group",
                InlineRuleGroup = new FirewallRuleGroup
                {
                    RulesSource = new FirewallRulesSource
                    {
                        RulesString = "pass tcp",
                        FirewallRules = new List<FirewallRule>
                        {
                            new FirewallRule { Action = "DROP", AlertEnabled = false, DestPorts = "443", RuleOptions = new List<RuleOption> { new RuleOption() } },
                            new FirewallRule(),
                        },
                    },
                },
            };

            var bytes = TestCbor.Write(FirewallRuleGroupEntryMarshaller.Instance, entry);
            var map = TestCbor.DecodeMap(bytes);

            // Keys come out in alphabetical order, not in the order of the initializer, and only
            // for members that were set.
            Assert.Equal(new[] { "InlineRuleGroup", "Priority", "ResourceArn" }, map.Keys);
            // The decoded map holds the priority as a long, so the expected value is 3L.
            Assert.Equal(3L, map["Priority"]);
            var source = (Dictionary<string, object>)((Dictionary<string, object>)map["InlineRuleGroup"])["RulesSource"];
            Assert.Equal("pass tcp", source["RulesString"]);
            var rules = (List<object>)source["FirewallRules"];
            var rule = (Dictionary<string, object>)rules[0];
            Assert.Equal(new[] { "Action", "AlertEnabled", "DestPorts", "RuleOptions" }, rule.Keys);
            Assert.Equal("DROP", rule["Action"]);
            // An explicitly set false is still written, unlike members that were never set.
            Assert.Equal(false, rule["AlertEnabled"]);
            Assert.Empty((Dictionary<string, object>)Assert.Single((List<object>)rule["RuleOptions"]));
            Assert.Empty((Dictionary<string, object>)rules[1]);

            var read = TestCbor.Read(FirewallRuleGroupEntryUnmarshaller.Instance, bytes);
            Assert.Equal(3, read.Priority);
            Assert.Equal("arn:group", read.ResourceArn);
            var readRules = read.InlineRuleGroup.RulesSource.FirewallRules;
            // Action reads back as a value object, so its string is compared through Value.
            Assert.Equal("DROP", readRules[0].Action.Value);
            Assert.False(readRules[0].AlertEnabled);
            Assert.Equal("443", readRules[0].DestPorts);
            Assert.Single(readRules[0].RuleOptions);
            // An Action that was never set stays null after the round trip rather than becoming an
            // empty value.
            Assert.Null(readRules[1].Action);
            Assert.Equal("pass tcp", read.InlineRuleGroup.RulesSource.RulesString);
        }

        [Fact]
        public void FirewallPolicyIsReadSkippingUnknownKeysAndNulls()
        {
            // Unknown hides a nested FirewallDefaultAction of x inside a list. The reader must
            // skip that whole subtree so the nested key cannot replace DROP_ALL.
            var policy = TestCbor.Read(FirewallPolicyV2Unmarshaller.Instance, new Map
            {
                { "FirewallDefaultAction", "DROP_ALL" },
                { "Unknown", new Map { { "deep", new object[] { new Map { { "FirewallDefaultAction", "x" } }, 1 } } } },
                { "FirewallRuleGroupEntries", new object[] { new Map { { "Priority", 1 }, { "ResourceArn", "arn:a" } }, null } },
                { "IpsRuleGroupEntries", new object[] { new Map { { "Any", true } } } },
                { "PolicyMode", "STRICT" },
                { "PolicyVariables", null },
                { "StatefulEngineOptions", new Map() },
                { "TLSInspectionConfigurationArn", "arn:tls" },
            });

            Assert.Equal("DROP_ALL", policy.FirewallDefaultAction.Value);
            // The null list element is kept as a null entry, so the count is 2 rather than 1.
            Assert.Equal(2, policy.FirewallRuleGroupEntries.Count);
            Assert.Equal("arn:a", policy.FirewallRuleGroupEntries[0].ResourceArn);
            Assert.Null(policy.FirewallRuleGroupEntries[1]);
            // An entry whose only key is unknown still produces an object, not null.
            Assert.NotNull(Assert.Single(policy.IpsRuleGroupEntries));
            Assert.Equal("STRICT", (string)policy.PolicyMode);
            // A key given with a null value leaves its member null, while the empty
            // StatefulEngineOptions map still yields an object.
            Assert.Null(policy.PolicyVariables);
            Assert.NotNull(policy.StatefulEngineOptions);
            // Route53ResolvedIPValidation does not appear in the input at all, so it stays null.
            Assert.Null(policy.Route53ResolvedIPValidation);
            Assert.Equal("arn:tls", policy.TLSInspectionConfigurationArn);
        }
    }
}
