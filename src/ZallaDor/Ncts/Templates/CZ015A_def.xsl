<?xml version="1.0" encoding="windows-1250"?>
<!-- CZ015A_def: the element definitions (dataType, range) the server import checks values by; none are given, so values pass unchecked. -->
<CZ015A/>
