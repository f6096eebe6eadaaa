#!/bin/bash
# Starts the sample: database, build, fastcgi-mono-server4 on 127.0.0.1:9000 and nginx on 127.0.0.1:8080 (restarts them when running)
set -euo pipefail
ROOT="$(cd "$(dirname "$0")" && pwd)"
RUN=/tmp/aceptarcomprobante
mkdir -p "$RUN"
for f in nginx.pid mono.pid; do
	if [ -f "$RUN/$f" ]; then
		pid=$(cat "$RUN/$f")
		kill "$pid" 2>/dev/null || true
		while kill -0 "$pid" 2>/dev/null; do sleep 0.2; done
		rm -f "$RUN/$f"
	fi
done
"$ROOT/db/setup.sh"
dotnet build "$ROOT/aceptarcomprobante.csproj" -nologo -v q
MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=/:"$ROOT/web/" /socket=tcp:127.0.0.1:9000 >"$RUN/fastcgi.log" 2>&1 &
echo $! >"$RUN/mono.pid"
nginx -p "$ROOT/" -c "$ROOT/conf/nginx.conf" -e "$RUN/nginx-error.log"
for i in $(seq 120); do
	code=$(curl -s -L -o /dev/null -w '%{http_code}' http://127.0.0.1:8080/ || true)
	case "$code" in 000|502|503|504) sleep 1 ;; *) break ;; esac
done
U=http://127.0.0.1:8080
cat <<EOT
Serving $ROOT/web on $U (logs in $RUN); first page: HTTP $code
Example page, one per sample voucher:
  $U/default.aspx?EmpresaId=1&FEFechaAlta=20261201&FECabId=1
  $U/default.aspx?EmpresaId=1&FEFechaAlta=20261201&FECabId=2
  $U/default.aspx?EmpresaId=1&FEFechaAlta=20261201&FECabId=3
Component loaded on demand:
  $U/aceptarcomprobante.aspx?dyncomponent,W0002,,1,20261201,1
Grid refresh (ajax):
  curl -H 'GxAjaxRequest: 1' '$U/aceptarcomprobante.aspx?gxajaxGridRefresh_Grid1,1,20261201,1,W0002'
EOT
