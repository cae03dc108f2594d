using System;
using System.Collections.Generic;
using UnityEngine;

namespace org.ElvoMex.Core.Path
{
	/// <summary>
	/// A queue of steps run in order, one Update a frame; a step stays until it reports it is done
	/// </summary>
	public class CPath
	{
		private readonly Queue<Func<bool>> _steps = new Queue<Func<bool>>();

		public static CPath Create() => new CPath();

		public CPath Wait(float seconds)
		{
			float end = float.NaN;
			return Add(() =>
			{
				if (float.IsNaN(end))
					end = Time.time + seconds;
				return Time.time >= end;
			});
		}

		public CPath Action(Action action) => Add(() =>
		{
			action();
			return true;
		});

		internal CPath Add(Func<bool> step)
		{
			_steps.Enqueue(step);
			return this;
		}

		public void Update()
		{
			while (_steps.Count > 0 && _steps.Peek()())
				_steps.Dequeue();
		}
	}
}
