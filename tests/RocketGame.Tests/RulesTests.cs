/*
 * Works on the shared Model instance and the stub Host clock directly, with no scene.
 */
using System;
using System.Collections.Generic;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Core.Translation;
using UnityEngine;
using Xunit;

namespace RocketGame.Tests
{
	/// <summary>
	/// The rules the UI stands on: the model's change events, paths and translations
	/// </summary>
	public class RulesTests
	{
		[Fact]
		public void ModelRaisesChangedOnlyOnAChangeToTypedAndUntypedHandlersAndAgainOnRefresh()
		{
			Model model = Model.Instance;
			// Starting from 0 makes the first 5 a change, even if an earlier test left 5 behind.
			model.Set("RulesValue", 0L);
			var typed = new List<long>();
			int untyped = 0;
			Action<long> onTyped = typed.Add;
			Action onUntyped = () => untyped++;
			model.EventManager.Bind("RulesValue".OnChanged(), onTyped);
			model.EventManager.Bind("RulesValue".OnChanged(), onUntyped);

			model.Set("RulesValue", 5L);
			model.Set("RulesValue", 5L);
			model.Set("RulesValue", 6L);
			model.Refresh("RulesValue");
			model.EventManager.UnBind("RulesValue".OnChanged(), onTyped);
			model.EventManager.UnBind("RulesValue".OnChanged(), onUntyped);
			model.Set("RulesValue", 7L);

			// 5 is raised once despite two sets, then 6, then 6 again on Refresh. The 7 comes
			// after unbinding and reaches neither handler.
			Assert.Equal(new long[] { 5, 6, 6 }, typed);
			Assert.Equal(3, untyped);
		}

		[Fact]
		public void PathRunsStepsInOrderWaitsInFrameTimeAndRunsAStepAddedAfterTheRest()
		{
			var log = new List<string>();
			CPath path = CPath.Create().Action(() => log.Add("a")).Wait(0.5f).Action(() => log.Add("b"));
			void Frames(int count)
			{
				for (int i = 0; i < count; i++)
				{
					Host.Step(0.1f);
					path.Update();
				}
			}

			Frames(5);
			// Frame 1 runs a at time T+0.1 and fixes the wait's end at T+0.6. After five frames
			// the clock is only at T+0.5, so b has not run.
			Assert.Equal(new[] { "a" }, log);
			Frames(2);
			Assert.Equal(new[] { "a", "b" }, log);

			// A step added after the queue has emptied runs on the next Update.
			path.Action(() => log.Add("c"));
			Frames(1);
			Assert.Equal(new[] { "a", "b", "c" }, log);
		}

		[Fact]
		public void TextFillsItsArgumentsAndAnswersAnUnknownKeyWithTheKey()
		{
			// 250 hundredths formats as 2.50 through TextFormatValue.
			Assert.Equal("x2.50", Text.Get("app.values.format.kf", new TextFormatValue(250)));
			Assert.Equal("app.no.such.key", Text.Get("app.no.such.key"));
		}
	}
}
