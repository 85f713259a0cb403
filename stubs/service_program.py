#!/usr/bin/env python3
"""Stand-in for the product's service program, which can't be had here. Started with the path of
the installed licence, it reports that licence and ends; without a licence file there it fails.
The build copies it beside the program as PELDEBEX.Service, the name the settings give."""
import os
import sys

licence = sys.argv[1] if len(sys.argv) > 1 else ''
if not os.path.isfile(licence):
    sys.exit('No licence at ' + licence)
print('Service started with licence ' + licence)
