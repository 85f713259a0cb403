#!/usr/bin/env python3
"""Stand-in for the vendor's online licence store (billing), which can't be had here. It answers
every request unpaid, so it never hands out a licence.
Listens on localhost:18081, where the program's settings point."""
from licence_server import serve


def unpaid(command, fields):
    return {'Successful': False,
            'Message': 'No payment has been made for {} on machine {}.'.format(fields.get('ProductName', ''), fields.get('ActivationCode', ''))}


if __name__ == '__main__':
    serve(18081, unpaid)
