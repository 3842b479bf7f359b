#!/usr/bin/env python3
"""Stand-in for the USB-TTL adapter and the engine/heater start module behind it (both devices).

It makes a pseudo-terminal appear as /dev/ttyUSB<n>, so the program lists it as a serial port,
and answers the module's frames on the other end from its own state, kept while it runs:
  AA nn FF FF cs   read item nn    -> AA nn <data> cs (01 device ID: 12 bytes; 03..05 keys 1..3,
                                      06 option 1, 07 option 2: two bytes each)
  A2 nn b0 b1 cs   write item nn   -> the same five bytes back (03..07 only)
  A5 FF FF FF cs   read the status -> 13 bytes: A5 FF 00 00 00, off timer (2 bytes), heater-to-
                                      engine timer (2 bytes), work state, 00, inputs, cs
  2B 33 EF         VIPER VSM SMART START, 2B 41 EF  VIPER VSM LOCK -> the same three bytes back
cs is the XOR of the bytes before it; a frame whose checksum does not fit gets no answer.
SMART START does what option 1 asks for IN1/VSM: engine 82, heater 42, heater then engine (42,
then 82 when the heater-to-engine timer from option 2 runs out), disabled nothing; a start sets
the off timer from option 2, and the state goes off (81 or 41) when it runs out. LOCK sets the
matching off state and clears the timers. The timers count down each second, counted from
the last SMART START, as the module's own timer starts there.
Ending it (Ctrl+C or SIGTERM) removes the port.
"""
import argparse
import os
import select
import signal
import sys
import time
import tty

TIME_OFF_MINUTES = [15, 30, 45, 60, 75]          # low nibble of option 2 byte 1, 1..5
TIME_HEATER_ENGINE_MINUTES = [5, 10, 15, 25, 30]  # high nibble of option 2 byte 1, 1..5


def xor(data):
    result = 0
    for byte in data:
        result ^= byte
    return result


class Module:
    def __init__(self):
        self.device_id = b"STANDIN-V2.3"
        self.items = {3: [0xFF, 0xFF], 4: [0xFF, 0xFF], 5: [0xFF, 0xFF],  # keys 1..3: none
                      6: [0x00, 0x04],   # option 1: IN1/VSM starts the engine
                      7: [0x00, 0x11]}   # option 2: off after 15 min, heater to engine 5 min
        self.state = 0xFF                # waiting
        self.inputs = 0x10               # IN2 (active low), IN1 and LWBL off
        self.timer_off = 0
        self.timer_heater_engine = 0

    @staticmethod
    def minutes(table, nibble):
        return table[nibble - 1] * 60 if 1 <= nibble <= len(table) else 0

    def smart_start(self):
        mode = self.items[6][1] & 0x06
        option = self.items[7][1]
        if mode == 0x06:
            return
        self.state = 0x82 if mode == 0x04 else 0x42
        self.timer_off = self.minutes(TIME_OFF_MINUTES, option & 0x0F)
        if mode == 0x02:
            self.timer_heater_engine = self.minutes(TIME_HEATER_ENGINE_MINUTES, option >> 4)

    def lock(self):
        if self.state in (0x81, 0x82):
            self.state = 0x81
        elif self.state in (0x41, 0x42):
            self.state = 0x41
        self.timer_off = self.timer_heater_engine = 0

    def second(self):
        if self.timer_heater_engine:
            self.timer_heater_engine -= 1
            if not self.timer_heater_engine:
                self.state = 0x82
        if self.timer_off:
            self.timer_off -= 1
            if not self.timer_off:
                self.lock()

    def status(self):
        frame = bytes([0xA5, 0xFF, 0, 0, 0, self.timer_off >> 8, self.timer_off & 0xFF,
                       self.timer_heater_engine >> 8, self.timer_heater_engine & 0xFF,
                       self.state, 0, self.inputs])
        return frame + bytes([xor(frame)])

    def answer(self, frame):
        """The reply to one whole frame, or None."""
        if frame[0] == 0x2B:
            if frame[2] != 0xEF:
                return None
            if frame[1] == 0x33:
                self.smart_start()
            elif frame[1] == 0x41:
                self.lock()
            else:
                return None
            return bytes(frame)
        if xor(frame[:4]) != frame[4]:
            return None
        command, item = frame[0], frame[1]
        if command == 0xA5:
            return self.status()
        if command == 0xAA and item == 0x01:
            reply = bytes([0xAA, 0x01]) + self.device_id
        elif command == 0xAA and item in self.items:
            reply = bytes([0xAA, item] + self.items[item])
        elif command == 0xA2 and item in self.items:
            self.items[item] = [frame[2], frame[3]]
            return bytes(frame)
        else:
            return None
        return reply + bytes([xor(reply)])


def frames(buffer):
    """Takes the whole frames from the front of buffer; a byte that starts none is dropped."""
    while buffer:
        length = {0x2B: 3, 0xAA: 5, 0xA2: 5, 0xA5: 5}.get(buffer[0])
        if length is None:
            del buffer[0]
        elif len(buffer) < length:
            return
        else:
            frame = bytes(buffer[:length])
            del buffer[:length]
            yield frame


def free_port():
    n = 0
    while os.path.lexists("/dev/ttyUSB%d" % n):
        n += 1
    return "/dev/ttyUSB%d" % n


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", help="the port to make, /dev/ttyUSB<n> (default: the first free one)")
    port = parser.parse_args().port or free_port()

    master, slave = os.openpty()
    tty.setraw(slave)
    os.symlink(os.ttyname(slave), port)

    def stop(*_):
        if os.path.islink(port):
            os.unlink(port)
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print("module stand-in on %s (%s); Ctrl+C ends it" % (port, os.ttyname(slave)), flush=True)

    module = Module()
    buffer = bytearray()
    next_second = time.monotonic() + 1
    while True:
        ready, _, _ = select.select([master], [], [], max(0, next_second - time.monotonic()))
        if time.monotonic() >= next_second:
            module.second()
            next_second += 1
        if not ready:
            continue
        buffer += os.read(master, 256)
        for frame in frames(buffer):
            reply = module.answer(frame)
            if frame == b"\x2B\x33\xEF":
                next_second = time.monotonic() + 1
            print("RxD %s -> TxD %s" % (frame.hex(" ").upper(), reply.hex(" ").upper() if reply else "none"), flush=True)
            if reply:
                os.write(master, reply)


if __name__ == "__main__":
    main()
