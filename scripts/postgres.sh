# Sourced by test.sh and example.sh: starts a throwaway PostgreSQL 15 on 127.0.0.1 as user postgres,
# unless one already answers on PGPORT.
PGBIN=/usr/lib/postgresql/15/bin
export PGPORT="${PGPORT:-55432}"
export DALNOTOR_PG="Host=127.0.0.1;Port=$PGPORT;Username=postgres;Password=postgres"

start_postgres() {
  if "$PGBIN/pg_isready" -q -h 127.0.0.1 -p "$PGPORT"; then
    return 0
  fi
  PGDATA_DIR=$(mktemp -d /tmp/dalnotor-pg.XXXXXX)
  chown postgres "$PGDATA_DIR"
  su postgres -s /bin/sh -c "$PGBIN/initdb -D '$PGDATA_DIR/data' -U postgres --auth=trust >/dev/null" || return 1
  su postgres -s /bin/sh -c "$PGBIN/pg_ctl -D '$PGDATA_DIR/data' -l '$PGDATA_DIR/log' -w -o \"-h 127.0.0.1 -p $PGPORT -c max_connections=300 -k '$PGDATA_DIR'\" start >/dev/null" || { cat "$PGDATA_DIR/log"; return 1; }
  STARTED_PGDATA="$PGDATA_DIR"
}

stop_postgres() {
  if [ -n "${STARTED_PGDATA:-}" ]; then
    su postgres -s /bin/sh -c "$PGBIN/pg_ctl -D '$STARTED_PGDATA/data' -m fast stop >/dev/null"
    rm -rf "$STARTED_PGDATA"
  fi
}
