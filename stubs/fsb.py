# Stand-in helpers shared by the stand-ins for the outside FSB.XEN tools
# (SongFSBDecrypt, SongFSBEncrypt, fsbext, fsbankexcl), which can't be had.
# FSB4 banks, little-endian: a 48-byte header, one 80-byte header a sample,
# then the samples' data one after another in header order.
import os
import struct
import sys

HEADER = struct.Struct('<4siiiII24x')
SAMPLE = struct.Struct('<H30sIIIIIiHhHHffiHh')
KEY = b'5atu6w4zaw'


def reverse_bits(byte):
    return int('{:08b}'.format(byte)[::-1], 2)


def decrypt(data):
    return bytes(reverse_bits(b) ^ KEY[i % len(KEY)] for i, b in enumerate(data))


def encrypt(data):
    return bytes(reverse_bits(b ^ KEY[i % len(KEY)]) for i, b in enumerate(data))


def in_folder_of(bank, path):
    """A relative path is taken in the folder of the bank file."""
    return os.path.join(os.path.dirname(os.path.abspath(bank)), path)


def sample_name(sample):
    return sample[1].rstrip(b'\0').decode('ascii')


def read_headers(data, what):
    """Returns the sample headers of an FSB4 bank or template, as lists of fields."""
    if data[:4] != b'FSB4':
        sys.exit(what + ' is not an FSB4 bank')
    count = HEADER.unpack_from(data)[1]
    return [list(SAMPLE.unpack_from(data, HEADER.size + i * SAMPLE.size)) for i in range(count)]


def write_bank(path, samples, datas):
    """Writes an FSB4 bank from sample headers and their data, setting each compressed size."""
    for sample, data in zip(samples, datas):
        sample[3] = len(data)
    header = HEADER.pack(b'FSB4', len(samples), len(samples) * SAMPLE.size, sum(map(len, datas)), 0x00040000, 0)
    header += b''.join(SAMPLE.pack(*sample) for sample in samples)
    with open(path, 'wb') as bank:
        bank.write(header + b''.join(datas))
