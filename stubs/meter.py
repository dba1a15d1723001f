#!/usr/bin/env python3
"""Stand-in for an iEM3135 / iEM3235 energy meter on M-Bus: not the real device.

It makes a pseudo-terminal, links its other end at a port path and answers the
PelneDex tool there as a meter on a COM port would: SND_NKE with E5, REQ_UD2 with
the next RSP_UD telegram, SND_UD settings and baud rate changes with E5. It answers
only frames with a good checksum, to its address, at its baud rate (read from the
line settings the program sets). Its values are its state; measurements are fixed.

    python3 stubs/meter.py [--port /dev/ttyUSB0] [--type iEM3235] [--address 0] [--baud 2400]
"""
import argparse
import datetime
import os
import signal
import struct
import sys
import termios
import time
import tty

SPEEDS = {getattr(termios, 'B%d' % b): b for b in (300, 600, 1200, 2400, 4800, 9600)}
BAUD_CODES = {0xB8: 300, 0xB9: 600, 0xBA: 1200, 0xBB: 2400, 0xBC: 4800, 0xBD: 9600}
LENGTHS = {0: 0, 1: 1, 2: 2, 3: 3, 4: 4, 5: 4, 6: 6, 7: 8}
WIRES = {0: (1, 2), 1: (1, 2), 2: (1, 3), 3: (3, 3), 11: (3, 4), 13: (1, 4)}
WEIGHTS = {'iEM3135': {1, 10, 20, 100, 200, 1000}, 'iEM3235': {0.01, 0.1, 1, 10, 100, 500}}
VT_CT = {0x26, 0x27, 0x28, 0x29, 0x2A, 0x2B}   # iEM3135 is direct connect: it ignores these
SETTINGS = {  # (VIF, VIFE...) of a SND_UD record: (state name, values it takes, None: any)
    (0xFF, 0x23): ('wiring', set(WIRES)), (0xFF, 0x24): ('freq', {50, 60}),
    (0xFF, 0x26): ('vt_primary', None), (0xFF, 0x27): ('vt_secondary', {100, 110, 115, 120}),
    (0xFF, 0x28): ('ct_num', {1, 2, 3}), (0xFF, 0x29): ('ct_primary', None),
    (0xFF, 0x2A): ('ct_secondary', {1, 5}), (0xFF, 0x2B): ('vt_conn', {0, 1, 2}),
    (0x6D,): ('clock', None), (0xFF, 0x11): ('tariff_mode', {0, 1}), (0x7A,): ('address', set(range(251))),
    (0xFF, 0x10): ('tariff', {1, 2, 3, 4}), (0xFD, 0x1B): ('di_mode', {0, 3, 5}),
    (0xFD, 0x1A): ('do_mode', {2, 3, 0xFFFF}), (0xFF, 0x2E): ('pulse_weight', None),
    (0xFF, 0x2C): ('pulse_duration', {50, 100, 200, 300}), (0xFF, 0x2F): ('pulse_constant', None),
    (0xFF, 0x35): ('pickup', None), (0xFF, 0x34): ('alarm_on', {0, 1}),
    (0xFF, 0x8D, 0x07): ('partial', None), (0xFD, 0xE1, 0x07): ('input', None), (0xFF, 0xB8, 0x07): ('unack', None),
}
# fixed measurements: current A, voltage V, power kW, energy Wh / varh
CURRENTS, VOLT_LL, VOLT_LN = (5.02, 4.98, 5.1, 5.033), (400.1, 399.8, 400.4, 400.1), (230.9, 230.6, 231.2, 230.9)
POWER, PQS, PF, FREQ = (1.102, 1.095, 1.109), (3.306, 1.087, 3.48), 0.95, 50.01
ENERGY = {'act_imp': 1234567, 'react_imp': 234567, 'act_exp': 3456, 'react_exp': 1234,
          'rates': (700000, 300000, 200000, 34567), 'phases': (411000, 412000, 411567)}


def dif(coding, tariff=0, unit=0):
    """DIF with the DIFEs that carry the tariff (bits 4-5) and unit (bit 6)."""
    out = [coding]
    while tariff or unit:
        out[-1] |= 0x80
        out.append(((tariff & 3) << 4) | ((unit & 1) << 6))
        tariff, unit = tariff >> 2, unit >> 1
    return bytes(out)


def rec(coding, vib, value, tariff=0, unit=0):
    """One record: DIF(E)s, VIF and VIFEs, then the value little-endian."""
    if coding == 5:
        data = struct.pack('<f', value)
    elif coding == 0x0D:
        data = bytes([len(value)]) + value[::-1].encode()
    else:
        data = int(value).to_bytes(LENGTHS[coding], 'little')
    return dif(coding, tariff, unit) + bytes(vib) + data


def pack_datetime(t):
    y = t.year - 2000
    return t.minute | t.hour << 8 | (t.day | (y & 7) << 5) << 16 | (t.month | (y & 0x78) << 1) << 24


def unpack_datetime(v):
    return datetime.datetime(2000 + ((v >> 21) & 7 | (v >> 25) & 0x78), (v >> 24) & 0x0F, (v >> 16) & 0x1F,
                             (v >> 8) & 0x1F, v & 0x3F)


class Meter:
    def __init__(self, model, address, baud):
        self.model, self.address, self.baud = model, address, baud
        self.start = time.time()
        self.offset = datetime.datetime(2000, 1, 1) - datetime.datetime.now()   # clock not set yet
        self.clock_set = False
        self.status = self.access = self.next = 0
        self.alarm_was = False
        self.s = dict(wiring=11, freq=50, vt_primary=100.0, vt_secondary=100, ct_num=3, ct_primary=5, ct_secondary=5,
                      vt_conn=0, tariff_mode=0, tariff=1, di_mode=0, do_mode=3, pulse_weight=min(WEIGHTS[model]),
                      pulse_duration=100, pulse_constant=100.0, pickup=10.0, alarm_on=0, unack=0,
                      partial=(567890, 67890), partial_reset=self.now(), input=4321, input_reset=self.now(),
                      alarm_time=self.now(), alarm_value=0.0)

    def now(self):
        return datetime.datetime.now() + self.offset

    def records(self):
        s, now, model = self.s, self.now(), self.model
        active = bool(s['alarm_on']) and s['pickup'] < PQS[0]
        if active and not self.alarm_was:
            s.update(unack=1, alarm_time=now, alarm_value=PQS[0])
        self.alarm_was = active
        firmware = '1.4.1'
        out = [b'\x2F' * (46 - 27 - len('Schneider Electric')), rec(0x0D, [0xFD, 0x0A], 'Schneider Electric'),
               rec(0x0D, [0xFD, 0x0C], model), rec(0x0D, [0xFD, 0x0E], firmware),
               rec(3, [0xFD, 0x17], 0 if self.clock_set else 0x40)]
        out += [rec(5, [0xFD, 0xDC, 0xFF, n], v) for n, v in zip((1, 2, 3, 0), CURRENTS)]
        out += [rec(5, [0xFD, 0xC9, 0xFF, n], v) for n, v in zip((5, 6, 7, 8, 1, 2, 3, 4), VOLT_LL + VOLT_LN)]
        out += [rec(5, [0xAE, 0xFF, n], v) for n, v in zip((1, 2, 3), POWER)]
        out += [rec(5, [0x2E], v, unit=u) for u, v in enumerate(PQS)]
        out += [rec(5, [0xFF, 0x0A], PF), rec(5, [0xFF, 0x0B], FREQ), rec(6, [0xFF, 0x20], time.time() - self.start + 36000)]
        e = ENERGY
        for coding, scale in ((5, 0.001), (7, 1)):
            out += [rec(coding, [0x03], e['act_imp'] * scale), rec(coding, [0x03], e['react_imp'] * scale, unit=1)]
            out += [rec(coding, [0x03], v * scale, tariff=t) for t, v in enumerate(e['rates'], 1)]
            out += [rec(coding, [0x83, 0xFF, 0x09], e['act_exp'] * scale), rec(coding, [0x83, 0xFF, 0x09], e['react_exp'] * scale, unit=1)]
            out += [rec(coding, [0x83, 0xFF, 0x0D], v * scale, unit=u) for u, v in enumerate(s['partial'])]
            out += [rec(coding, [0x83, 0xFF, n], v * scale) for n, v in zip((1, 2, 3), e['phases'])]
            out += [rec(coding, [0xFD, 0x61], s['input'])]
        out += [rec(4, [0xED, 0xFF, n], pack_datetime(t)) for n, t in ((0x0C, s['partial_reset']), (0x0E, s['input_reset']), (0x39, s['alarm_time']))]
        out += [rec(4, [0x6D], pack_datetime(now))]
        out += [rec(2, [0xFF, n], v) for n, v in ((0x32, 1), (0x34, s['alarm_on'] << 8), (0x36, int(s['do_mode'] == 2)),
                                                 (0x37, active << 8), (0x38, s['unack'] << 8))]
        ints = [(0xFD, 0x1B, s['di_mode']), (0xFD, 0x1A, s['do_mode']), (0xFF, 0x10, s['tariff'] if s['tariff_mode'] else 0),
                (0xFF, 0x2C, s['pulse_duration']), (0xFF, 0x2D, int(s['do_mode'] == 3)), (0xFF, 0x30, int(s['di_mode'] == 3)),
                (0xFF, 0x21, WIRES[s['wiring']][0]), (0xFF, 0x22, WIRES[s['wiring']][1]), (0xFF, 0x23, s['wiring']), (0xFF, 0x24, s['freq'])]
        floats = [(0x2E, s['pulse_weight']), (0x2F, s['pulse_constant']), (0x35, s['pickup']), (0x3A, s['alarm_value'])]
        if model == 'iEM3235':
            ints += [(0xFF, 0x25, (0, 2, 3)[s['vt_conn']]), (0xFF, 0x27, s['vt_secondary']), (0xFF, 0x28, s['ct_num']),
                     (0xFF, 0x29, s['ct_primary']), (0xFF, 0x2A, s['ct_secondary']), (0xFF, 0x2B, s['vt_conn'])]
            floats += [(0x26, s['vt_primary'])]
        out += [rec(3, [a, b], v) for a, b, v in ints] + [rec(5, [0xFF, n], v) for n, v in floats]
        return out

    def telegrams(self):
        """RSP_UD telegrams of at most 255 bytes: fixed header, records, DIF 0x1F (more follow) or 0x0F (last)."""
        groups, size = [[]], 0
        for r in self.records():
            if size + len(r) > 255 - 22:
                groups.append([])
                size = 0
            groups[-1].append(r)
            size += len(r)
        out = []
        for n, group in enumerate(groups):
            body = bytes([0x08, self.address, 0x72, 0x45, 0x00, 0x14, 0x21, 0xA3, 0x4C, 0x01, 0x02, self.access, self.status, 0, 0])
            body += b''.join(group) + (b'\x0F' if n == len(groups) - 1 else b'\x1F')
            out.append(bytes([0x68, len(body), len(body), 0x68]) + body + bytes([sum(body) & 0xFF, 0x16]))
        return out

    def settings(self, data):
        """Applies the records of a SND_UD; a value the meter can't take leaves all unchanged. True if accepted."""
        new, i = dict(self.s), 0
        try:
            while i < len(data):
                coding = data[i] & 0x0F
                while data[i] & 0x80:
                    i += 1
                key, i = [data[i + 1]], i + 2
                while key[-1] & 0x80:
                    key.append(data[i])
                    i += 1
                raw, i = data[i:i + LENGTHS[coding]], i + LENGTHS[coding]
                value = struct.unpack('<f', raw)[0] if coding == 5 else int.from_bytes(raw, 'little')
                name, values = SETTINGS[tuple(key)]
                if self.model == 'iEM3135' and key[0] == 0xFF and key[-1] in VT_CT:
                    continue
                if name == 'pulse_weight':
                    values, value = WEIGHTS[self.model], round(value, 3)
                if values is not None and value not in values:
                    return False
                if name == 'clock':
                    value = unpack_datetime(value)
                elif name == 'partial':
                    new['partial_reset'], value = self.now(), (0, 0)
                elif name == 'input':
                    new['input_reset'], value = self.now(), 0
                elif name == 'unack':
                    value = 0
                new[name] = value
        except (KeyError, IndexError, ValueError):
            return False
        if self.model == 'iEM3235' and not (1 <= new['ct_primary'] <= 32767 and new['vt_primary'] >= new['vt_secondary']):
            return False
        if 'clock' in new:
            self.offset, self.clock_set = new.pop('clock') - datetime.datetime.now(), True
        self.address = new.pop('address', self.address)
        self.s = new
        return True

    def answer(self, frame):
        """The meter's answer to a whole frame, or None."""
        if frame[0] == 0x10:
            ok = len(frame) == 5 and frame[3] == (frame[1] + frame[2]) & 0xFF and frame[4] == 0x16
            c, a, ci, data = frame[1], frame[2], None, b''
        else:
            ok = frame[1] == frame[2] and frame[3] == 0x68 and frame[-2] == sum(frame[4:-2]) & 0xFF and frame[-1] == 0x16
            c, a, ci, data = frame[4], frame[5], frame[6], frame[7:-2]
        if not ok or a != self.address:
            return None
        if c == 0x40:
            self.next = 0
            return b'\xE5'
        if c & 0xDF == 0x5B and ci is None:
            self.access = (self.access + 1) & 0xFF
            telegrams = self.telegrams()
            telegram = telegrams[self.next % len(telegrams)]
            self.next = (self.next + 1) % len(telegrams)
            return telegram
        if c & 0xDF == 0x53 and ci is not None:
            if ci in BAUD_CODES and not data:
                self.baud, self.status = BAUD_CODES[ci], 0
            else:
                self.status = 0 if ci == 0x51 and self.settings(data) else 2
            return b'\xE5'
        return None


def serve(meter, master, slave):
    buf = bytearray()
    while True:
        buf += os.read(master, 512)
        while buf:
            if buf[0] not in (0x10, 0x68):
                del buf[0]
                continue
            size = 5 if buf[0] == 0x10 else (buf[1] + 6 if len(buf) > 1 else 9999)
            if len(buf) < size:
                break
            frame = bytes(buf[:size])
            del buf[:size]
            if SPEEDS.get(termios.tcgetattr(slave)[5]) != meter.baud:
                continue   # at another baud rate the meter hears only noise
            reply = meter.answer(frame)
            if reply:
                os.write(master, reply)


def main():
    p = argparse.ArgumentParser(description='M-Bus meter stand-in on a pseudo-terminal')
    p.add_argument('--port', default='/dev/ttyUSB0')
    p.add_argument('--type', default='iEM3235', choices=sorted(WEIGHTS))
    p.add_argument('--address', type=int, default=0)
    p.add_argument('--baud', type=int, default=2400, choices=sorted(SPEEDS.values()))
    args = p.parse_args()
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.islink(args.port):
        os.unlink(args.port)
    os.symlink(os.ttyname(slave), args.port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    try:
        serve(Meter(args.type, args.address, args.baud), master, slave)
    except KeyboardInterrupt:
        pass
    finally:
        os.unlink(args.port)


if __name__ == '__main__':
    main()
