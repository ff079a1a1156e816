/*
 * Runs a repeating tick on a System.Timers.Timer that fires once per arm and is re-armed from its
 * own Elapsed handler. Each elapse measures the gap since the previous tick, raises Tick, times
 * the Tick handlers, then raises TimeComplete with both values. Ticking continues only while the
 * PLC Runing flag and this instance's Enabled flag are both set.
 */
using System;
using System.Diagnostics;
using System.Timers;
using PlcData = PLCEx.Data.PLC;

namespace PLCEx.Control.Main
{
	public class PLC_Timer : IDisposable
	{
		//Timer 实例，用于创建计时器
		private readonly Timer T;

		/// <summary>
		/// Restarted each tick, so it first measures the gap between ticks, then the Tick handlers'
		/// duration.
		/// </summary>
		internal Stopwatch st = new Stopwatch();

		//计时器名称
		internal string Name;

		//运行时间
		private Int64 RunTimeT;

		//总共耗时
		private Int64 RealTimeT;

		//启用状态
		private bool Enabled = false;

		/// <summary>
		/// 释放计时器实例
		/// </summary>
		public void Dispose()
		{
			T.Dispose();
			GC.SuppressFinalize(this);
		}

		#region 指定计时间隔到达事件

		public delegate void TickEventHandler(string Name, int Interval);

		public event TickEventHandler Tick;

		/// <summary>
		/// 计时间隔到达
		/// </summary>

		void OnTick()
		{
			Tick?.Invoke(this.Name, this.Interval);
		}

		#endregion 指定计时间隔到达事件

		#region 指定计时时间到达事件

		public delegate void TimeCompleteEventHandler(Int64 RunTime, Int64 Realtime);

		public event TimeCompleteEventHandler TimeComplete;

		/// <summary>
		/// 计时时间到达
		/// </summary>
		void OnTimeComplete(Int64 RunTime, Int64 Realtime)
		{
			TimeComplete?.Invoke(RunTime, Realtime);
		}

		#endregion 指定计时时间到达事件

		#region 运行时间和总共耗时

		/// <summary>
		/// 运行时间
		/// </summary>
		public Int64 RunTime { get { return RunTimeT; } }

		/// <summary>
		/// 总共耗时
		/// </summary>
		public Int64 RealTime { get { return RealTimeT; } }

		#endregion 运行时间和总共耗时

		#region 控制开关

		/// <summary>
		/// 启动计时
		/// </summary>
		public void Start()
		{
			T.Start();
			// With AutoReset off, each arm fires once and Work2 re-arms the timer, so a slow
			// handler delays the next tick rather than overlapping it.
			T.AutoReset = false;
			//计时
			st.Restart();

			Enabled = true;
		}

		/// <summary>
		/// 停止计时
		/// </summary>
		public void Stop()
		{
			T.Stop();
			//计时
			st.Stop();

			Enabled = false;
		}

		/// <summary>
		/// 启动状态
		/// </summary>
		public Boolean IsAlive { get { return Enabled; } }

		/// <summary>
		/// 间隔计时器 可读写
		/// </summary>
		public Int32 Interval
		{
			get { return IntervalT; }
			set
			{
				if (value < 1) { IntervalT = 1; }
				else { IntervalT = value; }

				// T is still null when the constructor sets Interval, so the constructor creates
				// the timer itself.
				if (T != null)
				{
					bool wasEnabled = T.Enabled;
					// Below 16 ms the timer runs at 1 ms; for example, 10 gives a 1 ms timer while
					// Interval still reads 10.
					if (IntervalT < 16)
					{
						T.Interval = 1;
					}
					else
					{
						T.Interval = IntervalT;
					}
					if (!wasEnabled)
					{
						T.Stop();
					}
				}
			}
		}   

		int IntervalT = 1;  
		#endregion 控制开关

		/// <summary>
		/// 计时器构造函数
		/// </summary>
		public PLC_Timer(string Name, int Interval = 1)
		{
			this.Name = Name;
			// 到达指定的时间间隔后，计时器可供处理
			this.Interval = Interval;
			if (Interval < 16)
			{
				T = new Timer(1);
			}
			else
			{
				T = new Timer(this.Interval);
			}
			T.Elapsed += Work2;
		}

		/// <summary>
		/// 内部主方法 处理计时器事件
		/// </summary>
		void Work2(object sender, ElapsedEventArgs e)
		{
			try
			{
				//计算
				RunTimeT = st.ElapsedMilliseconds;

				//计时
				st.Restart();
				OnTick();

				//计算
				RealTimeT = st.ElapsedMilliseconds;
			}
			catch (Exception)
			{
			}
			finally
			{
				OnTimeComplete(RunTime, RealTime);

				//启动
				if (PlcData.Runing && Enabled)
				{
					T.Start();
				}
				else
				{
					Enabled = false;
				}
			}

		}
	}

}
