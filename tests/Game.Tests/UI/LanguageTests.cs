/*
 * Checks text lookup by id: a LanguageKit fills its label with the table text after one frame, and
 * LanguageTools.GetText returns an empty string for an id missing from the table.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    public class LanguageTests
    {
        [Fact]
        public void LabelWithATextIdShowsTheTableText()
        {
            FrameLoop.Reset();
            GameObject go = new GameObject("title");
            UILabel label = go.AddComponent<UILabel>();
            go.AddComponent<LanguageKit>().textID = 4287;

            FrameLoop.Step(0.02f);

            Assert.Equal("Quit the game?", label.text);
        }

        [Fact]
        public void IdMissingFromTheTableGivesEmptyText()
        {
            Assert.Equal(string.Empty, LanguageTools.GetText(99999));
            Assert.Equal("Cancel", LanguageTools.GetText(4001));
        }
    }
}
