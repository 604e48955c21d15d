#!/usr/bin/env python3
# Stand-in for fsbext027.exe and fsbext023.exe (the FSB extractor, not to be had here).
# fsbext [-s TEMPLATE] BANK       writes each sample's data to a file named as the sample,
#                                 and with -s the bank's headers to TEMPLATE.
# fsbext -s TEMPLATE -r BANK      rebuilds BANK from TEMPLATE and the files named in it.
# Relative paths are taken in the folder of BANK.
import sys
import fsb

args = sys.argv[1:]
template = None
rebuild = False
while len(args) > 1:
    option = args.pop(0)
    if option == '-s':
        template = fsb.in_folder_of(args[-1], args.pop(0))
    elif option == '-r':
        rebuild = True
bank = args[0]

if rebuild:
    with open(template, 'rb') as source:
        samples = fsb.read_headers(source.read(), template)
    datas = []
    for sample in samples:
        with open(fsb.in_folder_of(bank, fsb.sample_name(sample)), 'rb') as source:
            datas.append(source.read())
    fsb.write_bank(bank, samples, datas)
else:
    with open(bank, 'rb') as source:
        data = source.read()
    samples = fsb.read_headers(data, bank)
    offset = fsb.HEADER.size + len(samples) * fsb.SAMPLE.size
    if template:
        with open(template, 'wb') as target:
            target.write(data[:offset])
    for sample in samples:
        with open(fsb.in_folder_of(bank, fsb.sample_name(sample)), 'wb') as target:
            target.write(data[offset:offset + sample[3]])
        offset += sample[3]
