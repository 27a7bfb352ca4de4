#!/bin/bash
# 编译并在 Mono 下（xvfb 虚拟屏幕）运行全部测试
set -eo pipefail
cd "$(dirname "$0")"
dotnet build tests/CaseRecord.Tests/CaseRecord.Tests.csproj
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
status=0
xvfb-run -a mono "$runner" tests/CaseRecord.Tests/bin/Debug/net48/CaseRecord.Tests.dll -noappdomain -xml test-results.xml "$@" || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("test-results.xml").getroot().find("assembly")
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit $status
