// Stand-in for the maker's framework (Kintai.Distributed.ID): snowflake id generator.
// An id is, from the top: a zero sign bit, timestampBits of milliseconds since epoch,
// dataCenterIdBits of data-centre id, workerIdBits of worker id, and the bits left of the 63 for a
// per-millisecond sequence.
using System;
using System.Threading;

namespace Kintai.Distributed.ID
{
    public interface IIDGenerator<T>
    {
        T NextId();
    }

    public class SnowFlakeIDGenerator : IIDGenerator<long>
    {
        private readonly object idLock = new object();
        private readonly long workerId;
        private readonly long dataCenterId;
        private readonly int workerIdBits;
        private readonly int dataCenterIdBits;
        private readonly int sequenceBits;
        private readonly long epoch;
        private long lastTimestamp = -1;
        private long sequence;

        public SnowFlakeIDGenerator(long workerId, long dataCenterId, int workerIdBits, int dataCenterIdBits, int timestampBits, long epoch)
        {
            sequenceBits = 63 - timestampBits - dataCenterIdBits - workerIdBits;
            if (workerIdBits < 0 || dataCenterIdBits < 0 || timestampBits <= 0 || sequenceBits <= 0)
                throw new ArgumentException("The bit widths do not fit in 63 bits.");
            if (workerId < 0 || workerId >= 1L << workerIdBits)
                throw new ArgumentOutOfRangeException(nameof(workerId));
            if (dataCenterId < 0 || dataCenterId >= 1L << dataCenterIdBits)
                throw new ArgumentOutOfRangeException(nameof(dataCenterId));
            this.workerId = workerId;
            this.dataCenterId = dataCenterId;
            this.workerIdBits = workerIdBits;
            this.dataCenterIdBits = dataCenterIdBits;
            this.epoch = epoch;
        }

        public long NextId()
        {
            lock (idLock)
            {
                long timestamp = Now();
                if (timestamp < lastTimestamp)
                    timestamp = lastTimestamp; // the clock went back: keep counting on the last millisecond
                if (timestamp == lastTimestamp)
                {
                    sequence = (sequence + 1) & ((1L << sequenceBits) - 1);
                    if (sequence == 0)
                    {
                        while ((timestamp = Now()) <= lastTimestamp)
                            Thread.Sleep(0);
                    }
                }
                else
                {
                    sequence = 0;
                }
                lastTimestamp = timestamp;
                return ((timestamp - epoch) << (dataCenterIdBits + workerIdBits + sequenceBits))
                    | (dataCenterId << (workerIdBits + sequenceBits))
                    | (workerId << sequenceBits)
                    | sequence;
            }
        }

        private static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }
    }
}
