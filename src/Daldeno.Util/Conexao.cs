/*
 * Runs SQL text or stored procedures against SQL Server, opening a new connection per call from a
 * named App.config connection string and disposing it when the call ends. Parameters queued with
 * AdicionaParametro ride on the next command this instance builds and are then cleared, so they
 * must be added right before each call.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Daldeno.Util
{
    // Acesso ao SQL Server: "banco" é o nome da connection string no App.config (daldeno, cavalo).
    public class Conexao
    {
        /// <summary>
        /// Pending parameters shared by every call on this instance; CriaComando empties the list
        /// each time it builds a command.
        /// </summary>
        private readonly List<SqlParameter> parametros = new List<SqlParameter>();

        public Conexao()
        {
        }

        // Os parâmetros vão com o próximo comando desta instância.
        public void AdicionaParametro(string nome, object valor)
        {
            // Null becomes DBNull.Value so the parameter is sent as SQL NULL.
            parametros.Add(new SqlParameter(nome, valor ?? DBNull.Value));
        }

        public DataTable ExecuteReader(string sql, string banco)
        {
            return Executa(sql, banco, CommandType.Text);
        }

        public DataTable ExecuteReaderSp(string procedure, string banco)
        {
            return Executa(procedure, banco, CommandType.StoredProcedure);
        }

        public int ExecuteNonQuery(string sql, string banco)
        {
            using (SqlConnection conexao = AbreConexao(banco))
            using (SqlCommand comando = CriaComando(sql, conexao, CommandType.Text))
            {
                return comando.ExecuteNonQuery();
            }
        }

        private DataTable Executa(string sql, string banco, CommandType tipo)
        {
            DataTable dados = new DataTable();
            using (SqlConnection conexao = AbreConexao(banco))
            using (SqlCommand comando = CriaComando(sql, conexao, tipo))
            using (SqlDataReader leitor = comando.ExecuteReader())
            {
                // Load copies every row, so the table stays usable after the reader and connection
                // are disposed.
                dados.Load(leitor);
            }
            return dados;
        }

        private SqlCommand CriaComando(string sql, SqlConnection conexao, CommandType tipo)
        {
            SqlCommand comando = new SqlCommand(sql, conexao);
            comando.CommandType = tipo;
            comando.Parameters.AddRange(parametros.ToArray());
            // Clearing here means a failing command still consumes its parameters, but a failed
            // Open leaves them queued for the next call.
            parametros.Clear();
            return comando;
        }

        private static SqlConnection AbreConexao(string banco)
        {
            SqlConnection conexao = new SqlConnection(StringConexao(banco));
            conexao.Open();
            return conexao;
        }

        internal static string StringConexao(string nome)
        {
            // A null or unknown name both end in the exception below, whose message names the
            // missing entry.
            ConnectionStringSettings config = nome == null ? null : ConfigurationManager.ConnectionStrings[nome];
            if (config == null)
                throw new Exception("Conexão '" + nome + "' não encontrada no App.config");
            return config.ConnectionString;
        }
    }
}
