/*
 * Keeps one ODBC connection to the Progress database open across calls, resolving the DSN through
 * the same App.config lookup as Conexao. A connection must be opened, by AbreConexao or the dsn
 * constructor, before ExecuteReading or ExecuteWriting.
 */
using System.Data;
using System.Data.Odbc;

namespace Daldeno.Util
{
    // Acesso ao Progress/Datasul por ODBC: o DSN (ems2espe, ems2espe-cavalo, ems2espe-write,
    // ems2espe-write-cavalo) é também o nome da connection string no App.config.
    public class ConexaoProgress
    {
        private OdbcConnection conexao;

        public ConexaoProgress()
        {
        }

        public ConexaoProgress(string dsn)
        {
            AbreConexao(dsn);
        }

        public void AbreConexao(string dsn)
        {
            // Closes any earlier connection so reopening with another DSN does not leave it open.
            FechaConexao();
            conexao = new OdbcConnection(Conexao.StringConexao(dsn));
            conexao.Open();
        }

        public DataSet ExecuteReading(string sql)
        {
            DataSet dados = new DataSet();
            using (OdbcDataAdapter adaptador = new OdbcDataAdapter(sql, conexao))
            {
                // Fill loads the query result into a table of the DataSet.
                adaptador.Fill(dados);
            }
            return dados;
        }

        public int ExecuteWriting(string sql)
        {
            using (OdbcCommand comando = new OdbcCommand(sql, conexao))
            {
                return comando.ExecuteNonQuery();
            }
        }

        public void FechaConexao()
        {
            if (conexao != null)
                conexao.Close();
        }
    }
}
