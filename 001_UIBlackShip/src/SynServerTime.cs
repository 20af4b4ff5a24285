/*
 * Estimates network latency and server clock offset from timestamp round trips, and publishes them
 * to Goals.Delta and Goals.ServerDelta. ModulesSocketIn calls frame_in every frame, and once
 * IsStart is set it posts the current time at intervals. Each TimeCurrent reply reaches set_to,
 * which records one sample; after ten samples avg_arr averages them and the next request waits the
 * long interval.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class SynServerTime : MonoBehaviour {

	public double Delta;
	public double ServerDelta;
	public bool IsStart;
	private double PrevTime;
	private int MaxIntervalTime;
	private int MinIntervalTime;
	private int IntervalTime;
	private int total_count;
	private double[] DeltaArr;
	private double[] ServerDeltaArr;
	private int DeltaArrCount;

	public SynServerTime() {
		PrevTime = get_timestamp();
		// Intervals are in get_timestamp units: 60000 between samples, 1200000 after a full batch
		// of ten.
		MaxIntervalTime = 1200000;
		MinIntervalTime = 60000;
		IntervalTime = MinIntervalTime;
		total_count = 10;
		DeltaArr = new double[total_count];
		ServerDeltaArr = new double[total_count];
	}

	public virtual void frame_in() {
		if( IsStart ) {
			double ct = Math.Round(get_timestamp());
			if( DeltaArrCount >= total_count ) {
				avg_arr();
				DeltaArrCount = 0;
				IntervalTime = MaxIntervalTime;
			}
			if( ct - PrevTime >= IntervalTime ) {
				NotificationCenter.DefaultCenter().PostNotification(this,"sent_to_server_current_time",ct);
				// The long wait applies only once; after it, the next ten samples use the short
				// interval again.
				if( IntervalTime == MaxIntervalTime ) {
					IntervalTime = MinIntervalTime;
				}
				PrevTime = ct;
			}
		}
	}

	public virtual void avg_arr() {
		int _count = total_count;
		int _t = 0;
		int _total = 0;
		int _total1 = 0;
		// The outlier cap is 1.5 times the sample at index 5 (count 10 / 2); for example
		// DeltaArr[5]=40 gives 60, so larger latencies are skipped, as are slots where both values
		// are zero.
		float _max_value = (float)(DeltaArr[ (int)Mathf.Round( (float)(_count / 2 ) ) ] * 1.5f);
		for( int i = 0; i < _count; i++ ) {
			if( DeltaArr[i] <= _max_value ) {
				if( DeltaArr[i] == 0 && ServerDeltaArr[i] == 0 ) {
					continue;
				}
				// Sums are truncated to int at each step, so the averages are whole numbers; for
				// example, kept deltas 40, 50 and 51 give 141 / 3 = 47.
				_total = (int)(_total + DeltaArr[i]);
				_total1 = (int)(_total1 + ServerDeltaArr[i]);
				_t += 1;
			}
		}
		if( _t != 0 ) {
			Delta = _total / _t;
			ServerDelta = _total1 / _t;
		}
		Goals.Delta = Delta;
		Goals.ServerDelta = ServerDelta;
	}

	public virtual void set_to(double _send_time,double _server_time) {
		double tmle = get_timestamp();
		// Half the round trip is taken as the one-way latency: sent at 1000 and back at 1100 gives
		// 50, and a server time of 1080 then gives an offset of 1080 - 1050 = 30.
		double _delta = (tmle - _send_time) / 2;
		double _server_delta = _server_time - ( _send_time + _delta );
		DeltaArr[DeltaArrCount] = _delta;
		ServerDeltaArr[DeltaArrCount] = _server_delta;
		DeltaArrCount += 1;
		// While both values are still zero, this sample is published at once instead of waiting
		// for a full batch.
		if( Delta == 0 && ServerDelta == 0 ) {
			Delta = _delta;
			ServerDelta = _server_delta;
			Goals.Delta = Delta;
			Goals.ServerDelta = ServerDelta;
		}
	}

	public virtual double get_timestamp() {
		return HxDate.timestamp_utc;
	}

	public virtual void Main() {}
}
